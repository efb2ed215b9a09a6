// Stands in for the AForge.Video and AForge.Video.DirectShow libraries (video capture): one video input device whose
// frames are a plain generated image (a grey field with the time on it), sent from a timer while it runs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; private set; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString) { Name = MonikerString = monikerString; }
        public string Name { get; private set; }
        public string MonikerString { get; private set; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        /// <summary>
        /// The category is ignored and the list always holds one device named "Camera", where
        /// AForge lists the DirectShow devices found in that category.
        /// </summary>
        public FilterInfoCollection(Guid category) { Add(new FilterInfo("Camera")); }
    }

    public class VideoCaptureDevice
    {
        Timer timer;
        public VideoCaptureDevice(string moniker) { }
        public Size DesiredFrameSize { get; set; }
        public int DesiredFrameRate { get; set; }
        public event NewFrameEventHandler NewFrame;
        public bool IsRunning { get { return timer != null; } }

        public void Start()
        {
            timer = new Timer(delegate
            {
                // DesiredFrameSize is ignored and frames are always 640×480, where AForge asks the
                // device for that size.
                using (var frame = new Bitmap(640, 480))
                {
                    using (var g = Graphics.FromImage(frame))
                    {
                        g.Clear(Color.Gray);
                        g.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), SystemFonts.DefaultFont, Brushes.White, 10, 10);
                    }
                    var h = NewFrame;
                    if (h != null) h(this, new NewFrameEventArgs(frame));
                }
            }, null, 0, 1000 / Math.Max(DesiredFrameRate, 1));
        }

        public void SignalToStop() { if (timer != null) timer.Change(Timeout.Infinite, Timeout.Infinite); }

        public void Stop()
        {
            if (timer == null) return;
            using (var done = new ManualResetEvent(false)) { timer.Dispose(done); done.WaitOne(); }
            timer = null;
        }
    }
}
