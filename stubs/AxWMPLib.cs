// 替代品：Windows Media Player 控件（AxWMPLib）属于宿主程序，在此无法获得。
// 它不播放声音，只在控制台打印它将要播放的文件。
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPControls(this);
        }

        /// <summary>
        /// Only stored here, whereas the real control restores its ActiveX state from it.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public string URL { get; set; }

        public WMPControls Ctlcontrols { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class WMPControls
    {
        private readonly AxWindowsMediaPlayer player;

        public WMPControls(AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            Console.WriteLine("AxWindowsMediaPlayer play: " + player.URL);
        }
    }
}
