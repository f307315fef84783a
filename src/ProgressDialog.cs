using System;
using System.Windows.Forms;

namespace RalviFen
{
    // 進捗表示ダイアログ
    public partial class ProgressDialog : Form
    {
        // 上部メッセージ
        public string UpperMessage
        {
            set { this.upperMessageLabel.Text = value; }
        }

        // 進捗値
        public int Value
        {
            get { return this.progressBar.Value; }
            set
            {
                this.progressBar.Value = value;
                // The caller's loop runs on the UI thread, so pending messages are handled here to
                // keep the dialog painted and its cancel button clickable.
                Application.DoEvents();
            }
        }

        // キャンセルボタンが押されたか
        private bool cancelButtonClicked = false;
        public bool CancelButtonClicked
        {
            get { return this.cancelButtonClicked; }
        }

        public ProgressDialog(string title, int minimum, int maximum)
        {
            InitializeComponent();
            this.Text = title;
            this.progressBar.Minimum = minimum;
            this.progressBar.Maximum = maximum;
        }

        // ダイアログを表示して処理を続ける
        public void Start()
        {
            this.Show();
            Application.DoEvents();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.cancelButtonClicked = true;
        }
    }
}
