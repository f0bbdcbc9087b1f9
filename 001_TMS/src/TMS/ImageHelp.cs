/*
 * Drawing helpers for WinForms. CutEllipse copies a rectangle of an image into a new bitmap
 * clipped to an ellipse. SetWindowRegion gives a form rounded corners by building a path in
 * GetRoundedRectPath and installing it as the form's region.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
/**
 * 图像辅助类 主要用于实现各种图片相关任务
 * 
 * 如：
 * 1.圆形裁切
 * **/
namespace TMS
{
    public static class ImageHelp
    {
        /// <summary>
        /// 裁切为圆形图片
        /// </summary>
        /// <param name="img">需要裁切的主体图片</param>
        /// <param name="rec">待裁切的矩形</param>
        /// <param name="size">输出尺寸</param>
        /// <returns></returns>
        public static Image CutEllipse(Image img, Rectangle rec, Size size)
        {
            //输出图像
            Bitmap res_img = new Bitmap(size.Width, size.Height);

            using (Graphics g = Graphics.FromImage(res_img))
            {

                // rec is in img coordinates; the scale maps it onto the output. With rec 200x100
                // and size 50x50, the brush is scaled by 0.25 horizontally and 0.5 vertically.
                using (TextureBrush br = new TextureBrush(img, WrapMode.Clamp, rec))
                {
                    //按照指定的宽度和高度填充矩形
                    br.ScaleTransform((float)res_img.Width / (float)rec.Width, (float)res_img.Height / (float)rec.Height);
                    //抗锯齿模式
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    // Only the ellipse inscribed in the output is painted; the pixels outside it
                    // keep the new bitmap's initial transparent value.
                    g.FillEllipse(br, new Rectangle(Point.Empty, size));
                }
            }
            return res_img;
        }

        public static void SetWindowRegion(Form form)
        {
            System.Drawing.Drawing2D.GraphicsPath FormPath;

            FormPath = new System.Drawing.Drawing2D.GraphicsPath();

            // The region follows the form's current Width and Height, so it must be applied again
            // after a resize.
            Rectangle rect = new Rectangle(0, 0, form.Width, form.Height);

            // The paths and the form's previous region are released on every call.
            FormPath.Dispose();
            FormPath = GetRoundedRectPath(rect, 10);

            Region old = form.Region;
            form.Region = new Region(FormPath);
            FormPath.Dispose();
            if (old != null)
                old.Dispose();
        }

        private static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)

        {

            // The radius argument is used as the arc's bounding size, so 10 gives 10x10 corner
            // arcs with a 5-pixel radius. For a 300x200 rect the arcs sit at (0,0), (290,0),
            // (290,190) and (0,190).
            int diameter = radius;

            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));

            GraphicsPath path = new GraphicsPath();

            // 左上角  

            path.AddArc(arcRect, 180, 90);

            // 右上角  

            arcRect.X = rect.Right - diameter;

            path.AddArc(arcRect, 270, 90);

            // 右下角  

            arcRect.Y = rect.Bottom - diameter;

            path.AddArc(arcRect, 0, 90);

            // 左下角  

            arcRect.X = rect.Left;

            path.AddArc(arcRect, 90, 90);

            // AddArc joins each arc to the previous one with a straight edge; CloseFigure adds the
            // last edge, from the bottom-left arc back to the top-left.
            path.CloseFigure();

            return path;
        }

    }
}
