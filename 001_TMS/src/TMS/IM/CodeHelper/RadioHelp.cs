/*
 * Plays and stops an embedded notification sound through one static SoundPlayer that all callers
 * share. Play returns without waiting for playback, so StopRadio can cut it short.
 */
using System.Media;//需要添加这个命名空间
using System.IO;//需要添加这个命名空间

namespace TMS.IM.CodeHelper
{
    public static class RadioHelp
    {
        /// <summary>
        /// 播放录入成功提示音
        /// </summary>
        private static SoundPlayer simpleSound = new SoundPlayer(Properties.Resources.msg);
        /// <summary>
        /// 播放录入成功的提示音
        /// </summary>
        public static void PlayRadio()
        {
            simpleSound.Play();
        }

        /// <summary>
        /// 停止录入成功的提示音
        /// </summary>
        public static void StopRadio()
        {
            simpleSound.Stop();
        }

        
    }
}
