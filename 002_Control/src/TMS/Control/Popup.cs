/*
 * Shows a given control inside a ToolStripDropDown through a ToolStripControlHost, and closes when
 * the user clicks elsewhere. Auto-sizing, padding and margins are turned off on both the drop-down
 * and the host, so the size passed to Show is exactly the size of the content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control
{
    /// <summary>
    /// 下拉弹出层：把一个控件放在 ToolStripDropDown 里显示，点到外面自动收起。
    /// 被承载的控件的 Parent 就是本弹出层。
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class Popup : ToolStripDropDown
    {
        private System.Windows.Forms.Control _Content;
        private ToolStripControlHost _Host;

        public Popup(System.Windows.Forms.Control content)
        {
            _Content = content;
            this.AutoSize = false;
            this.DoubleBuffered = true;
            this.Padding = Padding.Empty;
            this.Margin = Padding.Empty;
            _Host = new ToolStripControlHost(content);
            _Host.AutoSize = false;
            _Host.Padding = Padding.Empty;
            _Host.Margin = Padding.Empty;
            _Host.ControlAlign = ContentAlignment.TopLeft;
            this.Items.Add(_Host);
            // Mono 的 ToolStripControlHost 在终结器里也销毁承载的控件（在终结线程上会崩溃）；
            // 它没有自己的非托管资源，随弹出层一起 Dispose 即可
            GC.SuppressFinalize(_Host);
        }

        /// <summary>
        /// 在 owner 下方弹出，宽 width、高 height
        /// </summary>
        public void Show(System.Windows.Forms.Control owner, int width, int height)
        {
            // The same size goes to the content, the host and the drop-down, because with AutoSize
            // off none of them takes its size from the others.
            Size size = new Size(width, height);
            _Content.Size = size;
            _Host.Size = size;
            this.Size = size;
            // The point is relative to owner, so (0, owner.Height) puts the popup's top-left
            // corner at the owner's bottom-left edge.
            Show(owner, new Point(0, owner.Height));
            // 承载的控件铺满弹出层（Mono 显示时会按旧尺寸摆放它）
            _Content.Bounds = new Rectangle(Point.Empty, size);
        }

        /// <summary>
        /// 弹出层大小固定，不处理拖动改变大小的消息；返回 true 表示消息已处理。
        /// </summary>
        public bool ProcessResizing(ref Message m)
        {
            return false;
        }
    }
}
