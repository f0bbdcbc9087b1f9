/*
 * Renders one chat message as a name-and-time line above a bubble. The bubble holds text with
 * inline faces, a sticker, an image, a file, a sound or a video, or the bubble is hidden for a
 * revoke notice. The constructor picks what to show. LayoutItem then sizes the bubble and the
 * control, and it runs again on Resize and after a revoke. For text, LayoutText fills runs, which
 * pnlContent_Paint draws. Face images are cached in a static dictionary that every instance
 * shares. Clicks open, download or play the content, and the context menu revokes the user's own
 * messages through the native SDK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using TMS.IM.Properties;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 一条消息：发送人和时间，内容为文字（[xx] 表情画成图）、自定义表情、图片、文件、语音或视频；自己的消息可撤回
    /// </summary>
    public partial class IMMessageItemNew : UserControl
    {
        /// <summary>
        /// RecallMsg updates its status, and the revoke call sends it serialized as JSON.
        /// </summary>
        public MessageModel model;

        /// <summary>
        /// 撤回回调委托，静态保存以免被回收
        /// </summary>
        private static TIMCommCallback.CallbackDelegate revokeCallback;
        /// <summary>
        /// Keyed by resource name. A missing resource is stored as null, so it is not looked up
        /// again.
        /// </summary>
        private static readonly Dictionary<string, Image> faceImages = new Dictionary<string, Image>();
        /// <summary>
        /// Used only to measure single characters on a 1×1 bitmap, with no window needed.
        /// </summary>
        private static readonly Graphics measureGraphics = Graphics.FromImage(new Bitmap(1, 1));
        /// <summary>
        /// Shared by measuring and drawing, so the widths measured match what is painted.
        /// </summary>
        private static readonly StringFormat textFormat = CreateTextFormat();
        /// <summary>
        /// Width and height of each inline face, and also the minimum line height.
        /// </summary>
        private const int FaceSize = 24;

        /// <summary>
        /// True when the sender is the current IM user. It drives right alignment, bubble colour
        /// and whether revoke is allowed.
        /// </summary>
        private bool self;
        /// <summary>
        /// Only the first element is shown; it stays null when the array is empty.
        /// </summary>
        private message_elem_array elem;
        /// <summary>
        /// 文字内容：string 为一个字符，Image 为一个表情
        /// </summary>
        private List<object> tokens;
        /// <summary>
        /// 排版后的每个字和表情及其位置（逐字量、逐字画）
        /// </summary>
        private List<KeyValuePair<object, Rectangle>> runs = new List<KeyValuePair<object, Rectangle>>();

        public IMMessageItemNew(MessageModel messageModel, Image image)
        {
            InitializeComponent();
            model = messageModel;
            // Decides alignment, colour and whether revoke is offered.
            self = model.message_sender == SysData.IMUserID;
            // The server time is used when it is set; otherwise the client time is used.
            long time = model.message_server_time > 0 ? model.message_server_time : model.message_client_time;
            lbName.Text = string.Format("{0}  {1}", GetSenderName(), Public.TimeStampToDateTimeStrUser(time));
            if (self)
            {
                lbName.TextAlign = ContentAlignment.MiddleRight;
                pnlContent.BackColor = Color.FromArgb(200, 224, 250);
            }
            if (model.message_elem_array != null && model.message_elem_array.Count > 0)
                elem = model.message_elem_array[0];

            if (image != null)
            {
                // 正在发送的图片，发送回调隐藏 imgLoading1 并设置 model
                picContent.Image = image;
                picContent.Visible = true;
                imgLoading1.Visible = true;
            }
            else if (model.message_status == EnumHelper.TIMMsgStatus.kTIMMsg_Revoked)
            {
                RecallMsg();
            }
            else if (elem != null)
            {
                ShowElem();
            }
            // Lays out once for the current width; Resize repeats this when the width changes.
            LayoutItem();
        }

        private void ShowElem()
        {
            // Each case makes at most one content control visible, and LayoutItem picks the bubble
            // size from whichever is visible. Any other element type is treated as text.
            switch (elem.elem_type)
            {
                case EnumHelper.TIMElemType.kTIMElem_Face:
                    // A sticker's resource name is the face buffer followed by "_2x".
                    picContent.Image = GetFaceImage(ResourceCustomFace.ResourceManager, elem.face_elem_buf + "_2x");
                    picContent.Visible = true;
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Image:
                    picContent.Image = PageHelper.LoadImage(FileName(elem.image_elem_orig_url), elem.image_elem_orig_url);
                    picContent.Visible = true;
                    break;
                case EnumHelper.TIMElemType.kTIMElem_File:
                    lbFile.Text = string.Format("[文件] {0} ({1})", elem.file_elem_file_name, PageHelper.CountSize(elem.file_elem_file_size));
                    lbFile.Visible = true;
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Sound:
                    imgVioce.Visible = true;
                    lbFile.Text = elem.sound_elem_file_time + "″";
                    // Places the duration 4 px to the right of the voice icon.
                    lbFile.Left = imgVioce.Right + 4;
                    lbFile.Visible = true;
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Video:
                    lbFile.Text = "[视频] 点击播放";
                    lbFile.Visible = true;
                    break;
                default:
                    // Null text becomes empty, which gives no tokens and a zero-size text area.
                    tokens = SplitFace(elem.text_elem_content ?? "");
                    break;
            }
        }

        /// <summary>
        /// 消息被撤回：内容换成撤回提示
        /// </summary>
        public void RecallMsg()
        {
            // Can be called from a non-UI thread. It is re-posted to the UI thread with
            // BeginInvoke and returns at once.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RecallMsg));
                return;
            }
            // Setting the status lets LayoutItem take its collapsed branch and lets the context
            // menu refuse to open.
            model.message_status = EnumHelper.TIMMsgStatus.kTIMMsg_Revoked;
            pnlContent.Visible = false;
            imgLoading1.Visible = false;
            lbName.TextAlign = ContentAlignment.MiddleCenter;
            lbName.Text = string.Format("{0}撤回了一条消息", self ? "您" : GetSenderName());
            LayoutItem();
        }

        #region 排版

        private void IMMessageItemNew_Resize(object sender, EventArgs e)
        {
            LayoutItem();
        }

        /// <summary>
        /// 按宽度排好内容，算出气泡大小和本控件高度
        /// </summary>
        private void LayoutItem()
        {
            // A revoked item keeps only the name line plus 6 px.
            if (!pnlContent.Visible && model.message_status == EnumHelper.TIMMsgStatus.kTIMMsg_Revoked)
            {
                this.Height = lbName.Height + 6;
                return;
            }
            // Text wraps at the control width minus 160, with a floor of 100. Width 486 gives 326,
            // and width 200 gives 100.
            int maxWidth = Math.Max(100, this.Width - 160);
            Size size;
            if (picContent.Visible)
            {
                Image image = picContent.Image;
                bool sticker = elem != null && elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Face;
                // Stickers are capped at 64 and images at 200. A null image gets a square
                // placeholder of the cap size.
                int max = sticker ? 64 : 200;
                size = image == null ? new Size(max, max) : image.Size;
                if (size.Width > max || size.Height > max)
                {
                    // One scale for both sides keeps the aspect ratio: an 800×400 image gives
                    // min(0.25, 0.5) = 0.25, which is 200×100.
                    double scale = Math.Min((double)max / size.Width, (double)max / size.Height);
                    size = new Size(Math.Max(1, (int)(size.Width * scale)), Math.Max(1, (int)(size.Height * scale)));
                }
                picContent.Size = size;
            }
            else if (lbFile.Visible)
            {
                // The label starts at the left padding, so its right edge minus that padding is
                // the content width.
                size = new Size(lbFile.Right - pnlContent.Padding.Left, Math.Max(lbFile.Height, imgVioce.Visible ? imgVioce.Height : 0));
            }
            else
            {
                size = LayoutText(maxWidth);
            }
            // The padding is added on both sides, so 8 px of padding makes the bubble 16 px larger
            // each way.
            pnlContent.Size = new Size(size.Width + pnlContent.Padding.Horizontal, size.Height + pnlContent.Padding.Vertical);
            // The user's own bubbles sit 10 px from the right edge, others 10 px from the left,
            // just below the name.
            pnlContent.Location = new Point(self ? this.Width - pnlContent.Width - 10 : 10, lbName.Bottom + 2);
            // The loading icon sits just left of the bubble, centred vertically on it.
            imgLoading1.Location = new Point(pnlContent.Left - imgLoading1.Width - 4, pnlContent.Top + (pnlContent.Height - imgLoading1.Height) / 2);
            this.Height = pnlContent.Bottom + 8;
            // Repaints so the new runs are drawn at their new positions.
            pnlContent.Invalidate();
        }

        /// <summary>
        /// 文字逐字换行，表情占一个 24×24 的位置
        /// </summary>
        private Size LayoutText(int maxWidth)
        {
            runs.Clear();
            // Tokens is null for every non-text element, so the size is zero and nothing is drawn.
            if (tokens == null) return new Size(0, 0);
            Font font = SysData.DefaultFont;
            // A line is at least 24 high so that faces fit inside it.
            int lineHeight = Math.Max(FaceSize, (int)Math.Ceiling(font.GetHeight()));
            int x = 0, y = 0, width = 0;
            foreach (object token in tokens)
            {
                string ch = token as string;
                // Each character is measured alone, and trailing spaces are included so a space
                // gets width. A face always takes 24.
                int w = ch == null ? FaceSize : (int)Math.Ceiling(measureGraphics.MeasureString(ch, font, 1000, textFormat).Width);
                // Wraps on a newline or when the token would pass maxWidth, but not at the start
                // of a line. With maxWidth 100, x = 90 and w = 14, the token moves to a new line;
                // a token wider than 100 still goes on an empty line.
                if (ch == "\n" || (x + w > maxWidth && x > 0))
                {
                    x = 0;
                    y += lineHeight;
                    // The newline moves down a line but adds no run.
                    if (ch == "\n") continue;
                }
                runs.Add(new KeyValuePair<object, Rectangle>(token, new Rectangle(x, y, w, ch == null ? FaceSize : lineHeight)));
                x += w;
                width = Math.Max(width, x);
            }
            // The last line is always counted, even when it is empty.
            return new Size(width, y + lineHeight);
        }

        private void pnlContent_Paint(object sender, PaintEventArgs e)
        {
            Font font = SysData.DefaultFont;
            // Run positions are relative to the content area, so the panel padding is added when
            // drawing.
            int left = pnlContent.Padding.Left, top = pnlContent.Padding.Top;
            foreach (KeyValuePair<object, Rectangle> run in runs)
            {
                Rectangle r = run.Value;
                if (run.Key is Image)
                    e.Graphics.DrawImage((Image)run.Key, left + r.X, top + r.Y, FaceSize, FaceSize);
                else
                    e.Graphics.DrawString((string)run.Key, font, Brushes.Black, left + r.X, top + r.Y + (r.Height - font.GetHeight()) / 2, textFormat);
            }
        }

        /// <summary>
        /// 把文字拆成字符和表情，"[龇牙]" 这样在 SysData.FacePic 中的写法画成 ResourceFace 里的图
        /// </summary>
        public static List<object> SplitFace(string text)
        {
            List<object> list = new List<object>();
            for (int i = 0; i < text.Length; i++)
            {
                // Looks for the first ']' after a '['. The bracketed text becomes a face only if
                // FacePic contains it and the image exists. For example, "a[龇牙]b" gives "a", an
                // image, then "b".
                int end = text[i] == '[' ? text.IndexOf(']', i) : -1;
                if (end > i && SysData.FacePic.Contains(text.Substring(i, end - i + 1)))
                {
                    // "[龇牙]" 的资源名为 "_龇牙__2x"（与 Program.LoadFacePicArray 相反的换法）
                    string name = text.Substring(i, end - i + 1).Replace("]", "__").Replace("[", "_") + "2x";
                    Image face = GetFaceImage(ResourceFace.ResourceManager, name);
                    if (face != null)
                    {
                        list.Add(face);
                        // Setting i to end, followed by the loop's increment, resumes after the
                        // ']'.
                        i = end;
                        continue;
                    }
                }
                // An unknown bracket name or a missing image leaves the '[' as a plain character.
                list.Add(text[i].ToString());
            }
            return list;
        }

        private static Image GetFaceImage(System.Resources.ResourceManager manager, string name)
        {
            // The lock is needed because the cache is static and shared by every instance.
            lock (faceImages)
            {
                Image image;
                if (!faceImages.TryGetValue(name, out image))
                {
                    image = manager.GetObject(name) as Image;
                    faceImages[name] = image;
                }
                return image;
            }
        }

        private static StringFormat CreateTextFormat()
        {
            // Typographic format drops the default padding, so per-character widths add up. NoWrap
            // keeps each measurement to one line.
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            return format;
        }

        #endregion

        #region 点击

        private void picContent_Click(object sender, EventArgs e)
        {
            // 自定义表情不放大
            if (elem != null && elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Face) return;
            // Opens the full image in a modal viewer.
            new ShowImageForm(picContent.Image).ShowDialog();
        }

        private void lbFile_Click(object sender, EventArgs e)
        {
            // Clicking the sound duration plays it, the same as clicking the icon.
            if (elem == null) return;
            if (elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Sound)
            {
                imgVioce_Click(sender, e);
            }
            else if (elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Video)
            {
                string path = PageHelper.LoadVideo(FileName(elem.video_elem_video_url), elem.video_elem_video_url);
                // An empty path means the download failed; otherwise the video opens in the
                // default program.
                if (path == "")
                    ClientHelper.ShowError("视频下载失败！");
                else
                    Process.Start(path);
            }
            else if (elem.elem_type == EnumHelper.TIMElemType.kTIMElem_File)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.FileName = elem.file_elem_file_name;
                // The file is downloaded only after the user picks where to save it.
                if (dialog.ShowDialog() != DialogResult.OK) return;
                if (PageHelper.DownloadFile(elem.file_elem_url, dialog.FileName))
                    ClientHelper.ShowMsg("文件已保存");
                else
                    ClientHelper.ShowError("文件下载失败！");
            }
        }

        /// <summary>
        /// 播放语音：用所在 IMTalk 的 vlcControl1 播放，并记为当前播放的消息
        /// </summary>
        private void imgVioce_Click(object sender, EventArgs e)
        {
            IMTalk talk = FindTalk();
            // Does nothing unless the item sits inside an IMTalk.
            if (talk == null) return;
            string path = PageHelper.LoadAudio(FileName(elem.sound_elem_url), elem.sound_elem_url);
            if (path == "")
            {
                ClientHelper.ShowError("语音下载失败！");
                return;
            }
            // The previously playing item's icon goes back to the static voice image, and this
            // item shows the loading image.
            if (talk.CurIMMessageItemNew != null)
                talk.CurIMMessageItemNew.imgVioce.Image = Resources.我的语音1;
            talk.CurIMMessageItemNew = this;
            imgVioce.Image = Resources.loading;
            talk.vlcControl1.Play(new FileInfo(path));
        }

        private IMTalk FindTalk()
        {
            // Walks up the parent chain until it reaches an IMTalk or runs out of parents.
            System.Windows.Forms.Control parent = this.Parent;
            while (parent != null && !(parent is IMTalk))
                parent = parent.Parent;
            return parent as IMTalk;
        }

        #endregion

        #region 撤回

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // 只有已发出的自己的消息可撤回
            e.Cancel = !self || model.message_conv_id == null || model.message_status == EnumHelper.TIMMsgStatus.kTIMMsg_Revoked;
        }

        private void toolStripMenuItemRevoke_Click(object sender, EventArgs e)
        {
            // The delegate is created once, on the first revoke.
            if (revokeCallback == null)
                revokeCallback = new TIMCommCallback.CallbackDelegate(TIMCommCallback.CallbackMsgRevoke);
            // The model is serialized to JSON and marshaled as a native UTF-8 string.
            IntPtr json = Utf8StringMarshaler.GetInstance().MarshalManagedToNative(JsonConvert.SerializeObject(model));
            // The conversation ID is passed as an ANSI string. A GCHandle to this item is
            // allocated and passed as the user-data pointer.
            TIMCommon.TIMMsgRevoke(Marshal.StringToHGlobalAnsi(model.message_conv_id), model.message_conv_type, json,
                revokeCallback, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        }

        #endregion

        /// <summary>
        /// 发送人：自己、单聊对方昵称、群名片或昵称，找不到时为账号
        /// </summary>
        private string GetSenderName()
        {
            // Order tried: own name, then the C2C nickname, then the group name card or nickname,
            // then the sender account.
            if (self) return SysData.IMUserName;
            ConvInfoModel conv;
            // The shared conversation list is locked while it is searched.
            lock (SysData.CurConvInfoModels())
            {
                conv = SysData.CurConvInfoModels().Find(c => c.conv_id == model.message_conv_id);
            }
            if (conv != null && conv.conv_type == EnumHelper.TIMConvType.kTIMConv_C2C && conv.iMUserModel != null
                && !string.IsNullOrEmpty(conv.iMUserModel.user_profile_nick_name))
                return conv.iMUserModel.user_profile_nick_name;
            GroupMemberInfo member = conv == null || conv.groupMemberInfos == null ? null
                : conv.groupMemberInfos.Find(m => m.group_member_info_identifier == model.message_sender);
            if (member != null)
                return !string.IsNullOrEmpty(member.group_member_info_name_card) ? member.group_member_info_name_card : member.iMUserModel.user_profile_nick_name;
            return model.message_sender;
        }

        private static string FileName(string url)
        {
            // The URL must be absolute, or the Uri constructor throws. LocalPath excludes the
            // query, so ".../a/b.jpg?x=1" gives "b.jpg".
            return Path.GetFileName(new Uri(url).LocalPath);
        }
    }
}
