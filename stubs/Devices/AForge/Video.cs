// Stand-in for the camera library (AForge.Video, AForge.Video.DirectShow): one video input
// device is attached while DeviceDesk has a picture before the camera (a test's call, or
// devices/camera.jpg|png|bmp); started, it delivers that picture as its frames.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using DotNet.Business.CardRW;

namespace AForge.Video
{
    /// <summary>
    /// 新帧事件参数
    /// </summary>
    public class NewFrameEventArgs : EventArgs
    {
        /// <summary>
        /// 新帧事件参数
        /// </summary>
        public NewFrameEventArgs(Bitmap frame)
        {
            this.Frame = frame;
        }

        /// <summary>
        /// 帧图像
        /// </summary>
        public Bitmap Frame { get; private set; }
    }

    /// <summary>
    /// 新帧事件
    /// </summary>
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    /// <summary>
    /// 设备类别
    /// </summary>
    public static class FilterCategory
    {
        /// <summary>
        /// 视频输入设备
        /// </summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    /// <summary>
    /// 设备信息
    /// </summary>
    public class FilterInfo
    {
        /// <summary>
        /// 设备信息
        /// </summary>
        public FilterInfo(string name, string monikerString)
        {
            this.Name = name;
            this.MonikerString = monikerString;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 设备标识
        /// </summary>
        public string MonikerString { get; private set; }
    }

    /// <summary>
    /// 本机的视频设备列表
    /// </summary>
    public class FilterInfoCollection : List<FilterInfo>
    {
        /// <summary>
        /// 列出某类设备
        /// </summary>
        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice && DeviceDesk.CameraImageFile() != null)
            {
                this.Add(new FilterInfo("Desk Camera", "desk-camera"));
            }
        }
    }

    /// <summary>
    /// 视频采集设备
    /// </summary>
    public class VideoCaptureDevice
    {
        private volatile bool stop;
        private Thread thread;

        /// <summary>
        /// 打开设备
        /// </summary>
        public VideoCaptureDevice(string deviceMoniker)
        {
            this.Source = deviceMoniker;
        }

        /// <summary>
        /// 新帧
        /// </summary>
        public event NewFrameEventHandler NewFrame;

        /// <summary>
        /// 设备标识
        /// </summary>
        public string Source { get; private set; }

        /// <summary>
        /// 是否在采集
        /// </summary>
        public bool IsRunning
        {
            get { return this.thread != null && this.thread.IsAlive; }
        }

        /// <summary>
        /// 开始采集（约每 100 毫秒一帧）
        /// </summary>
        public void Start()
        {
            if (this.IsRunning)
            {
                return;
            }
            this.stop = false;
            this.thread = new Thread(this.Run);
            this.thread.IsBackground = true;
            this.thread.Start();
        }

        /// <summary>
        /// 通知停止
        /// </summary>
        public void SignalToStop()
        {
            this.stop = true;
        }

        /// <summary>
        /// 等待停止
        /// </summary>
        public void WaitForStop()
        {
            this.stop = true;
            if (this.thread != null)
            {
                this.thread.Join();
            }
        }

        private void Run()
        {
            while (!this.stop)
            {
                string file = DeviceDesk.CameraImageFile();
                if (file == null)
                {
                    break;
                }
                using (Image image = Image.FromFile(file))
                using (Bitmap frame = new Bitmap(image))
                {
                    NewFrameEventHandler handler = this.NewFrame;
                    if (handler != null)
                    {
                        handler(this, new NewFrameEventArgs(frame));
                    }
                }
                Thread.Sleep(100);
            }
        }
    }
}
