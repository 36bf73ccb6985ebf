using System;
using System.Windows.Forms;

namespace IROTG
{
    /// <summary>
    /// 介绍界面
    /// </summary>
    public partial class IntroduceForm : Form
    {
        public IntroduceForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
