using System;
using System.Windows.Forms;
using IROTG;

namespace TEMPer
{
    /// <summary>
    /// 设置界面
    /// </summary>
    public partial class SetForm : Form
    {
        public MainForm mf;

        public SetForm()
        {
            InitializeComponent();
        }
    }
}
