// Stand-in for the outside library Vlc.DotNet (a libvlc wrapper): the VlcControl members IMTalk and its voice-message
// items use. It plays no sound: Play reports Playing, then after the media's length (read from a WAV header, else at
// once) reports Ended and raises EndReached on the UI thread; a Play while playing reports Stopped and raises Stopped.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Vlc.DotNet.Core;
using Vlc.DotNet.Core.Interops.Signatures;

namespace Vlc.DotNet.Core.Interops.Signatures
{
    public enum MediaStates { NothingSpecial, Playing, Stopped, Ended, Error }
}

namespace Vlc.DotNet.Core
{
    public class VlcMediaPlayerEndReachedEventArgs : EventArgs
    {
    }

    public class VlcMediaPlayerStoppedEventArgs : EventArgs
    {
    }
}

namespace Vlc.DotNet.Forms
{
    public class VlcLibDirectoryNeededEventArgs : EventArgs
    {
        public DirectoryInfo VlcLibDirectory { get; set; }
    }

    public class VlcControl : Control, ISupportInitialize
    {
        private readonly Timer endTimer = new Timer();

        public VlcControl()
        {
            State = MediaStates.NothingSpecial;
            endTimer.Tick += EndTimer_Tick;
        }

        public event EventHandler<VlcLibDirectoryNeededEventArgs> VlcLibDirectoryNeeded;
        public event EventHandler<VlcMediaPlayerEndReachedEventArgs> EndReached;
        public event EventHandler<VlcMediaPlayerStoppedEventArgs> Stopped;

        public int Spu { get; set; }
        public DirectoryInfo VlcLibDirectory { get; set; }
        public string[] VlcMediaplayerOptions { get; set; }
        /// <summary>Length of the current media in milliseconds (0 when unknown).</summary>
        public long Length { get; private set; }
        public MediaStates State { get; private set; }

        public void BeginInit()
        {
        }

        /// <summary>As the real control, asks its owner where libvlc lies when no directory was set.</summary>
        public void EndInit()
        {
            if (VlcLibDirectory == null && VlcLibDirectoryNeeded != null)
            {
                VlcLibDirectoryNeededEventArgs e = new VlcLibDirectoryNeededEventArgs();
                VlcLibDirectoryNeeded(this, e);
                VlcLibDirectory = e.VlcLibDirectory;
            }
        }

        /// <summary>Stops the media playing, then plays the file (called on the UI thread).</summary>
        public void Play(FileInfo file)
        {
            Stop();
            Length = WavLength(file.FullName);
            if (!file.Exists)
            {
                State = MediaStates.Error;
                return;
            }
            State = MediaStates.Playing;
            endTimer.Interval = (int)Math.Max(1, Math.Min(Length, int.MaxValue));
            endTimer.Start();
        }

        private void Stop()
        {
            endTimer.Stop();
            if (State != MediaStates.Playing)
                return;
            State = MediaStates.Stopped;
            if (Stopped != null)
                Stopped(this, new VlcMediaPlayerStoppedEventArgs());
        }

        private void EndTimer_Tick(object sender, EventArgs e)
        {
            endTimer.Stop();
            State = MediaStates.Ended;
            if (EndReached != null)
                EndReached(this, new VlcMediaPlayerEndReachedEventArgs());
        }

        /// <summary>Duration in ms of a RIFF/WAVE file from its header; 0 for anything else.</summary>
        private static long WavLength(string path)
        {
            try
            {
                if (!File.Exists(path))
                    return 0;
                using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
                {
                    if (new string(r.ReadChars(4)) != "RIFF")
                        return 0;
                    r.ReadInt32();
                    if (new string(r.ReadChars(4)) != "WAVE")
                        return 0;
                    int byteRate = 0;
                    while (r.BaseStream.Position + 8 <= r.BaseStream.Length)
                    {
                        string id = new string(r.ReadChars(4));
                        int size = r.ReadInt32();
                        if (id == "fmt ")
                        {
                            r.ReadBytes(8);
                            byteRate = r.ReadInt32();
                            r.BaseStream.Seek(size - 12, SeekOrigin.Current);
                        }
                        else if (id == "data")
                            return byteRate > 0 ? size * 1000L / byteRate : 0;
                        else
                            r.BaseStream.Seek(size, SeekOrigin.Current);
                    }
                }
            }
            catch (IOException)
            {
            }
            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                endTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
