// 替代品：CCWin（CSkin 皮肤库）在此无法获得。这里只有 IROTG 调用的成员：
// CCSkinMain 是普通窗体，SkinPanel 是普通面板，SkinButton 用 BaseColor 绘制按钮表面。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class CCSkinMain : Form
    {
        private bool isFormClosing = false;

        /// <summary>
        /// Mono 的 Application.Exit 在 FormClosing 处理中会再次引发 FormClosing（.NET 不会），不重入
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (isFormClosing)
            {
                return;
            }
            isFormClosing = true;
            try
            {
                base.OnFormClosing(e);
            }
            finally
            {
                isFormClosing = false;
            }
        }
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}

namespace CCWin.SkinControl
{
    public class SkinPanel : Panel
    {
        public CCWin.SkinClass.ControlState ControlState { get; set; }
        /// <summary>
        /// This stub only stores these images and the ControlState value and never draws them,
        /// whereas CSkin paints the matching image for each control state.
        /// </summary>
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinButton : Button
    {
        public SkinButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public CCWin.SkinClass.ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }

        /// <summary>
        /// 按钮表面的颜色
        /// </summary>
        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color BorderColor
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; }
        }
    }
}
