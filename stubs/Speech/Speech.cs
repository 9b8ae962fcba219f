// Stand-in for System.Speech (the Windows speech engine, absent from Mono): the synthesizer
// "speaks" by writing the text with its rate and volume to the log
// (Trace, and the file speech.log beside the program); the recognition engine only opens.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace System.Speech.Synthesis
{
    /// <summary>
    /// 语音合成
    /// </summary>
    public class SpeechSynthesizer : IDisposable
    {
        private int rate;
        private int volume = 100;

        /// <summary>
        /// 语速 -10..10
        /// </summary>
        public int Rate
        {
            get { return this.rate; }
            set
            {
                if (value < -10 || value > 10)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                this.rate = value;
            }
        }

        /// <summary>
        /// 音量 0..100
        /// </summary>
        public int Volume
        {
            get { return this.volume; }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                this.volume = value;
            }
        }

        /// <summary>
        /// 朗读（异步，立即返回）
        /// </summary>
        public void SpeakAsync(string textToSpeak)
        {
            if (textToSpeak == null)
            {
                throw new ArgumentNullException("textToSpeak");
            }
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [rate " + this.rate + ", volume " + this.volume + "] " + textToSpeak;
            Trace.WriteLine(line, "Speech");
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "speech.log"), line + Environment.NewLine, Encoding.UTF8);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
        }
    }
}

namespace System.Speech.Recognition
{
    /// <summary>
    /// 语音识别引擎（本机无识别：只打开）
    /// </summary>
    public class SpeechRecognitionEngine : IDisposable
    {
        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
        }
    }
}
