using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class frmMain : Form
    {
        private Control currentControl;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            MainConfig config = MainConfig.DeserializeXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainConfig.xml"));
            int column = config.Column > 0 ? config.Column : 1;
            tlpButtons.ColumnCount = column;
            tlpButtons.RowCount = (config.ButtonList.Count + column - 1) / column;
            for (int i = 0; i < column; i++)
            {
                tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / column));
            }
            for (int i = 0; i < tlpButtons.RowCount; i++)
            {
                tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / tlpButtons.RowCount));
            }
            foreach (ButtonConfig buttonConfig in config.ButtonList)
            {
                Button button = new Button
                {
                    Text = buttonConfig.Name,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(20),
                    FlatStyle = FlatStyle.Flat,
                    ForeColor = Color.White,
                    Font = new Font(Font.FontFamily, 16F),
                    Tag = buttonConfig
                };
                if (!string.IsNullOrEmpty(buttonConfig.Color))
                {
                    button.BackColor = ColorTranslator.FromHtml(buttonConfig.Color);
                }
                button.Click += btnFunction_Click;
                tlpButtons.Controls.Add(button);
            }
        }

        /// <summary>
        /// 按配置创建功能控件并显示
        /// </summary>
        private void btnFunction_Click(object sender, EventArgs e)
        {
            ButtonConfig buttonConfig = (ButtonConfig)((Button)sender).Tag;
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, buttonConfig.DllPath));
            object[] args = string.IsNullOrEmpty(buttonConfig.Params) ? new object[0] : buttonConfig.Params.Split(',').Cast<object>().ToArray();
            Control control = (Control)Activator.CreateInstance(assembly.GetType(buttonConfig.ClassName, true), args);
            if (!string.IsNullOrEmpty(buttonConfig.BackEvent))
            {
                control.GetType().GetEvent(buttonConfig.BackEvent).AddEventHandler(control, new EventHandler(Back_Click));
            }
            control.Dock = DockStyle.Fill;
            currentControl = control;
            tlpButtons.Visible = false;
            Controls.Add(control);
        }

        /// <summary>
        /// 功能控件返回主界面
        /// </summary>
        private void Back_Click(object sender, EventArgs e)
        {
            Controls.Remove(currentControl);
            currentControl.Dispose();
            currentControl = null;
            tlpButtons.Visible = true;
        }
    }
}
