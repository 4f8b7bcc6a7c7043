using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using AForge.Video;
using AForge.Video.DirectShow;

namespace DORREVEX.SF.Project.Views.Export.Camera
{
    /// <summary>
    /// Shows the frames of the first camera from the time it is loaded, and saves the last frame
    /// as a photo.
    /// </summary>
    public class CameraPlayer : Image, IDisposable
    {
        private readonly object _frameLock = new object();
        private VideoCaptureDevice _device;
        private System.Drawing.Bitmap _lastFrame;

        public CameraPlayer()
        {
            this.Loaded += CameraPlayer_Loaded;
        }

        private void CameraPlayer_Loaded(object sender, RoutedEventArgs e)
        {
            // The device is started once; after Stop and Dispose a new load does not start it again.
            if (_device != null || DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            var cameras = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (cameras.Count == 0)
            {
                return;
            }

            _device = new VideoCaptureDevice(cameras[0].MonikerString);
            _device.NewFrame += Device_NewFrame;
            _device.Start();
        }

        private void Device_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // The device reuses its frame after the event, so a copy is kept.
            var frame = (System.Drawing.Bitmap)eventArgs.Frame.Clone();
            lock (_frameLock)
            {
                _lastFrame?.Dispose();
                _lastFrame = frame;
            }

            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                lock (_frameLock)
                {
                    if (_lastFrame != null)
                    {
                        this.Source = _lastFrame.ToBitmapImage();
                    }
                }
            }));
        }

        /// <summary>
        /// Saves the last frame to the path; nothing is saved before the first frame.
        /// </summary>
        public void TakePhoto(string path)
        {
            lock (_frameLock)
            {
                _lastFrame?.Save(path);
            }
        }

        /// <summary>
        /// Signals the device to stop, and waits until it has stopped when wait is true.
        /// </summary>
        public void Stop(bool wait)
        {
            _device?.SignalToStop();
            if (wait)
            {
                _device?.WaitForStop();
            }
        }

        public void Dispose()
        {
            if (_device != null)
            {
                _device.NewFrame -= Device_NewFrame;
            }

            lock (_frameLock)
            {
                _lastFrame?.Dispose();
                _lastFrame = null;
            }
        }
    }
}
