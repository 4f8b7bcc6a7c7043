// Stand-in for AForge.NET's camera capture (not served here): one device that makes blank frames on a background thread.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        /// <summary>
        /// The frame; it is disposed once the event returns.
        /// </summary>
        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        /// <summary>
        /// DirectShow's category of video input devices.
        /// </summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
        }

        public string MonikerString { get; }
    }

    /// <summary>
    /// The devices of a category: here one stand-in camera.
    /// </summary>
    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            Add(new FilterInfo("stand-in camera"));
        }
    }

    public class VideoCaptureDevice
    {
        private ManualResetEvent _stopEvent;
        private Thread _thread;

        public VideoCaptureDevice(string deviceMoniker)
        {
        }

        public event NewFrameEventHandler NewFrame;

        /// <summary>
        /// Starts making 25 blank frames a second until signalled to stop.
        /// </summary>
        public void Start()
        {
            if (_thread != null && _thread.IsAlive)
            {
                return;
            }
            _stopEvent = new ManualResetEvent(false);
            _thread = new Thread(Capture) { IsBackground = true };
            _thread.Start(_stopEvent);
        }

        public void SignalToStop()
        {
            _stopEvent?.Set();
        }

        public void WaitForStop()
        {
            _thread?.Join();
        }

        private void Capture(object stopEvent)
        {
            while (!((ManualResetEvent)stopEvent).WaitOne(40))
            {
                using (var frame = new Bitmap(640, 480))
                {
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                }
            }
        }
    }
}
