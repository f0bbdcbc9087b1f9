/*
 * Provides a DataGridView column whose cells are progress bars, and a set of static helpers that
 * open ZGMessageBox dialogs. The column keeps Maximum and Mimimum on its cell template and copies
 * each change into the cell of every row already in the grid, so old and new rows agree. Each
 * helper builds one ZGMessageBox and sets optional fields such as type or ShowScroll before
 * calling ShowDialog. The using block disposes the box afterwards, and the confirm variants return
 * its YesOrNo once the dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TMS.Control;

/// <summary>
/// 进度条列
/// </summary>
public class ZGDataGridViewProgressBarColumn : DataGridViewTextBoxColumn
{
    public ZGDataGridViewProgressBarColumn()
    {
        // Assigned through the overridden setter below, so the template is a
        // ZGDataGridViewProgressBarCell from the start and the casts in Maximum and Mimimum hold.
        this.CellTemplate = new ZGDataGridViewProgressBarCell();
    }

    public override DataGridViewCell CellTemplate
    {
        get
        { return base.CellTemplate; }
        set
        {
            //确保使用的CellTemplate始终派生于自定义的DataGridViewBarCell
            if (!(value is ZGDataGridViewProgressBarCell))
            {
                throw new System.InvalidCastException("DataGridViewProgressBarCell请指定一个对象。。");
            }
            base.CellTemplate = value;
        }
    }

    /// <summary>
    /// 最大值，如果当前值超过这个值，也是完成了，滚动条全填充上了
    /// </summary>
    public int Maximum
    {
        get
        {
           // Reads from the template, so the value is available even before the column is added to
           // a grid.
           return ((ZGDataGridViewProgressBarCell)this.CellTemplate).Maximum;
        }
        set
        {
            // Returning on an unchanged value skips the walk over every row below.
            if (this.Maximum == value)
            {
                return;
            }
            ((ZGDataGridViewProgressBarCell)this.CellTemplate).Maximum = value;
            // A column that is not yet in a grid has no rows, so only the template takes the new
            // value; rows made later are cloned from it.
            if (this.DataGridView == null)
            {
                return;
            }
            DataGridViewRowCollection rows = this.DataGridView.Rows;
            int count = this.DataGridView.RowCount;
            // Rows already created hold their own cells, so each one gets the value too. SharedRow
            // reads a row without unsharing it, which keeps shared rows cheap. With 3 rows and a
            // value of 200, the template and all three cells end at 200.
            for (int i = 0; i < count; i++)
            {
                ((ZGDataGridViewProgressBarCell)rows.SharedRow(i).Cells[this.Index]).Maximum = value;
            }
        }
    }
    /// <summary>
    /// 最小值
    /// </summary>
    public int Mimimum
    {
        get
        {
            return ((ZGDataGridViewProgressBarCell)this.CellTemplate).Mimimum;
        }
        set
        {
            // Same pattern as Maximum: the template changes first, then the cell in this column of
            // each existing row.
            if (this.Mimimum == value)
            {
                return;
            }
            ((ZGDataGridViewProgressBarCell)this.CellTemplate).Mimimum = value;
            if (this.DataGridView == null)
            {
                return;
            }
            DataGridViewRowCollection rows = this.DataGridView.Rows;
            int count = this.DataGridView.RowCount;
            for (int i = 0; i < count; i++)
            {
                ((ZGDataGridViewProgressBarCell)rows.SharedRow(i).Cells[this.Index]).Mimimum = value;
            }
        }
    }
}

public class ClientHelper
{
    /// <summary>
    /// 普通消息框
    /// </summary>
    /// <param name="msg"></param>
    public static void ShowMsg(string msg) {
        // The using block disposes the form once ShowDialog returns or throws.
        using (ZGMessageBox f = new ZGMessageBox(msg))
        {
            f.ShowDialog();
        }
    }
    /// <summary>
    /// 普通消息框
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="type"></param>
    public static void ShowMsg(string msg,int type=0)
    {
        // Reached only when type is passed. A call with just a message binds to the one-argument
        // ShowMsg, because C# prefers a candidate that needs no default argument.
        using (ZGMessageBox f = new ZGMessageBox(msg))
        {
            f.type = type;
            f.ShowDialog();
        }
    } 
    /// <summary>
    /// 普通消息框
    /// </summary>
    /// <param name="msg"></param>
    public static void ShowMsg(string msg, bool ShowScroll)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg))
        {
            // ShowScroll has to be set before ShowDialog, which blocks until the box closes; a
            // value set afterwards would change nothing the user sees.
            f.ShowScroll = ShowScroll;
            f.ShowDialog();
        }
    }

    /// <summary>
    /// 普通消息框
    /// </summary>
    /// <param name="msg"></param>
    public static void ShowMsg(string msg, string Title)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg,Title))
        {
            f.ShowDialog();
        }
    }

    /// <summary>
    /// 普通消息框
    /// </summary>
    /// <param name="msg"></param>
    public static void ShowMsg(string msg, string Title, bool ShowScroll)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, Title))
        {
            f.ShowScroll = ShowScroll;
            f.ShowDialog();
        }
    }
    /// <summary>
    /// 错误消息框
    /// </summary>
    /// <param name="msg"></param>
    public static void ShowError(string msg,int type=0)
    {
        // Differs from ShowMsg only in passing MessageType.Warning. ShowError(msg) with no other
        // argument binds here, so type is 0.
        using (ZGMessageBox f = new ZGMessageBox(msg, BaseHelper.MessageType.Warning))
        {
            f.type = type;
            f.ShowDialog();
        }
    }
    /// <summary>
    /// 错误消息框,自定义title
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="title"></param>
    public static void ShowError(string msg,string Title)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg,Title,BaseHelper.MessageType.Warning))
        {
            f.ShowDialog();
        }
    }
    /// <summary>
    /// 确认是否消息框
    /// </summary>
    /// <param name="msg"></param>
    /// <returns></returns>
    public static bool ShowConfirm(string msg)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, BaseHelper.MessageType.Question))
        {
            f.ShowDialog();
            // YesOrNo is copied before the form is disposed, so the answer survives disposal.
            bool yesOrNo = f.YesOrNo;
            f.Dispose();
            return yesOrNo;
        }
    }
    /// <summary>
    /// 确认是否消息框
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="ShowScroll"></param>
    /// <returns></returns>
    public static bool ShowConfirm(string msg,bool ShowScroll)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, BaseHelper.MessageType.Question))
        {
            f.ShowScroll = ShowScroll;
            f.ShowDialog();
            return f.YesOrNo;
        }
    }
    /// <summary>
    /// 确认是否消息框
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="title"></param>
    /// <returns></returns>
    public static bool ShowConfirm(string msg, string Title)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, Title,BaseHelper.MessageType.Question))
        {
            f.ShowDialog();
            return f.YesOrNo;
        }
    }
    /// <summary>
    /// 确认是否消息框
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="ShowScroll"></param>
    /// <returns></returns>
    public static bool ShowConfirm(string msg, string Title,bool ShowScroll)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, Title, BaseHelper.MessageType.Question))
        {
            f.ShowScroll = ShowScroll;
            f.ShowDialog();
            return f.YesOrNo;
        }
    }
    /// <summary>
    /// 普通消息框
    /// </summary>
    /// <param name="msg"></param>
    public static void ShowMsg(string msg,Size size)
    {
        // The Size overloads pass the size to the ZGMessageBox constructor instead of setting a
        // field afterwards.
        using (ZGMessageBox f = new ZGMessageBox(msg,size))
        {
            f.ShowDialog();
        }
    }

    /// <summary>
    /// 普通消息框
    /// </summary>
    /// <param name="msg"></param>
    public static void ShowMsg(string msg, string Title,Size size)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, Title,size))
        {
            f.ShowDialog();
        }
    }
    /// <summary>
    /// 错误消息框
    /// </summary>
    /// <param name="msg"></param>
    public static void ShowError(string msg, Size size)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, BaseHelper.MessageType.Warning,size))
        {
            f.ShowDialog();
        }
    }
    /// <summary>
    /// 错误消息框,自定义title
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="title"></param>
    public static void ShowError(string msg, string Title,Size size)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, Title, BaseHelper.MessageType.Warning,size))
        {
            f.ShowDialog();
        }
    }
    /// <summary>
    /// 确认是否消息框
    /// </summary>
    /// <param name="msg"></param>
    /// <returns></returns>
    public static bool ShowConfirm(string msg, Size size)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, BaseHelper.MessageType.Question,size))
        {
            f.ShowDialog();
            return f.YesOrNo;
        }
    }
    /// <summary>
    /// 确认是否消息框
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="title"></param>
    /// <returns></returns>
    public static bool ShowConfirm(string msg, string Title,Size size)
    {
        using (ZGMessageBox f = new ZGMessageBox(msg, Title, BaseHelper.MessageType.Question, size))
        {
            f.ShowDialog();
            return f.YesOrNo;
        }
    }
}
