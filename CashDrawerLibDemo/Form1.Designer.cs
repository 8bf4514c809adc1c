namespace CashDrawerLibDemo
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.LoadLibBtn = new System.Windows.Forms.Button();
            this.UnLoadLibBtn = new System.Windows.Forms.Button();
            this.OpenCashDrawerBtn = new System.Windows.Forms.Button();
            this.CashDrawerStatusBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.StatusTxt = new System.Windows.Forms.TextBox();
            this.LibStatusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LoadLibBtn
            // 
            this.LoadLibBtn.Location = new System.Drawing.Point(65, 83);
            this.LoadLibBtn.Name = "LoadLibBtn";
            this.LoadLibBtn.Size = new System.Drawing.Size(233, 93);
            this.LoadLibBtn.TabIndex = 0;
            this.LoadLibBtn.Text = "LoadLib";
            this.LoadLibBtn.UseVisualStyleBackColor = true;
            this.LoadLibBtn.Click += new System.EventHandler(this.LoadLibBtn_Click);
            // 
            // UnLoadLibBtn
            // 
            this.UnLoadLibBtn.Location = new System.Drawing.Point(457, 83);
            this.UnLoadLibBtn.Name = "UnLoadLibBtn";
            this.UnLoadLibBtn.Size = new System.Drawing.Size(233, 93);
            this.UnLoadLibBtn.TabIndex = 0;
            this.UnLoadLibBtn.Text = "UnloadLib";
            this.UnLoadLibBtn.UseVisualStyleBackColor = true;
            this.UnLoadLibBtn.Click += new System.EventHandler(this.UnLoadLibBtn_Click);
            // 
            // OpenCashDrawerBtn
            // 
            this.OpenCashDrawerBtn.Location = new System.Drawing.Point(65, 271);
            this.OpenCashDrawerBtn.Name = "OpenCashDrawerBtn";
            this.OpenCashDrawerBtn.Size = new System.Drawing.Size(233, 93);
            this.OpenCashDrawerBtn.TabIndex = 0;
            this.OpenCashDrawerBtn.Text = "OpenCashDrawer";
            this.OpenCashDrawerBtn.UseVisualStyleBackColor = true;
            this.OpenCashDrawerBtn.Click += new System.EventHandler(this.OpenCashDrawerBtn_Click);
            // 
            // CashDrawerStatusBtn
            // 
            this.CashDrawerStatusBtn.Location = new System.Drawing.Point(457, 271);
            this.CashDrawerStatusBtn.Name = "CashDrawerStatusBtn";
            this.CashDrawerStatusBtn.Size = new System.Drawing.Size(233, 93);
            this.CashDrawerStatusBtn.TabIndex = 0;
            this.CashDrawerStatusBtn.Text = "CashDrawerStatus";
            this.CashDrawerStatusBtn.UseVisualStyleBackColor = true;
            this.CashDrawerStatusBtn.Click += new System.EventHandler(this.CashDrawerStatusBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 621);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cmd Status";
            // 
            // StatusTxt
            // 
            this.StatusTxt.Location = new System.Drawing.Point(169, 618);
            this.StatusTxt.Name = "StatusTxt";
            this.StatusTxt.ReadOnly = true;
            this.StatusTxt.Size = new System.Drawing.Size(664, 35);
            this.StatusTxt.TabIndex = 2;
            // 
            // LibStatusLabel
            // 
            this.LibStatusLabel.AutoSize = true;
            this.LibStatusLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.LibStatusLabel.Location = new System.Drawing.Point(903, 629);
            this.LibStatusLabel.Name = "LibStatusLabel";
            this.LibStatusLabel.Size = new System.Drawing.Size(154, 24);
            this.LibStatusLabel.TabIndex = 1;
            this.LibStatusLabel.Text = "Lib not load";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1166, 674);
            this.Controls.Add(this.StatusTxt);
            this.Controls.Add(this.LibStatusLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CashDrawerStatusBtn);
            this.Controls.Add(this.OpenCashDrawerBtn);
            this.Controls.Add(this.UnLoadLibBtn);
            this.Controls.Add(this.LoadLibBtn);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button LoadLibBtn;
        private System.Windows.Forms.Button UnLoadLibBtn;
        private System.Windows.Forms.Button OpenCashDrawerBtn;
        private System.Windows.Forms.Button CashDrawerStatusBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox StatusTxt;
        private System.Windows.Forms.Label LibStatusLabel;
    }
}
