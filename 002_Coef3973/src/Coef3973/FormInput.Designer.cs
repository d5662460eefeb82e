namespace Coef3973
{
    partial class FormInput
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDown_Y0 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Y1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Y2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Y3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Y4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Y5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Y6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_X1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_X2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_X3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_X4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_X5 = new System.Windows.Forms.NumericUpDown();
            this.textBox_X0 = new System.Windows.Forms.TextBox();
            this.textBox_X6 = new System.Windows.Forms.TextBox();
            this.button_Read = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Execute = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X5)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown_Y0
            // 
            this.numericUpDown_Y0.DecimalPlaces = 1;
            this.numericUpDown_Y0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Y0.Location = new System.Drawing.Point(56, 30);
            this.numericUpDown_Y0.Name = "numericUpDown_Y0";
            this.numericUpDown_Y0.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_Y0.TabIndex = 0;
            this.numericUpDown_Y0.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_Y0.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_Y1
            // 
            this.numericUpDown_Y1.DecimalPlaces = 1;
            this.numericUpDown_Y1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Y1.Location = new System.Drawing.Point(136, 30);
            this.numericUpDown_Y1.Name = "numericUpDown_Y1";
            this.numericUpDown_Y1.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_Y1.TabIndex = 1;
            this.numericUpDown_Y1.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_Y1.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_Y2
            // 
            this.numericUpDown_Y2.DecimalPlaces = 1;
            this.numericUpDown_Y2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Y2.Location = new System.Drawing.Point(216, 30);
            this.numericUpDown_Y2.Name = "numericUpDown_Y2";
            this.numericUpDown_Y2.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_Y2.TabIndex = 2;
            this.numericUpDown_Y2.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_Y2.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_Y3
            // 
            this.numericUpDown_Y3.DecimalPlaces = 1;
            this.numericUpDown_Y3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Y3.Location = new System.Drawing.Point(296, 30);
            this.numericUpDown_Y3.Name = "numericUpDown_Y3";
            this.numericUpDown_Y3.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_Y3.TabIndex = 3;
            this.numericUpDown_Y3.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_Y3.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_Y4
            // 
            this.numericUpDown_Y4.DecimalPlaces = 1;
            this.numericUpDown_Y4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Y4.Location = new System.Drawing.Point(375, 30);
            this.numericUpDown_Y4.Name = "numericUpDown_Y4";
            this.numericUpDown_Y4.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_Y4.TabIndex = 4;
            this.numericUpDown_Y4.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_Y4.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_Y5
            // 
            this.numericUpDown_Y5.DecimalPlaces = 1;
            this.numericUpDown_Y5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Y5.Location = new System.Drawing.Point(456, 30);
            this.numericUpDown_Y5.Name = "numericUpDown_Y5";
            this.numericUpDown_Y5.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_Y5.TabIndex = 5;
            this.numericUpDown_Y5.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_Y5.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_Y6
            // 
            this.numericUpDown_Y6.DecimalPlaces = 1;
            this.numericUpDown_Y6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_Y6.Location = new System.Drawing.Point(536, 30);
            this.numericUpDown_Y6.Name = "numericUpDown_Y6";
            this.numericUpDown_Y6.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_Y6.TabIndex = 6;
            this.numericUpDown_Y6.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_Y6.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_Y6.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_X1
            // 
            this.numericUpDown_X1.DecimalPlaces = 1;
            this.numericUpDown_X1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_X1.Location = new System.Drawing.Point(136, 74);
            this.numericUpDown_X1.Name = "numericUpDown_X1";
            this.numericUpDown_X1.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_X1.TabIndex = 7;
            this.numericUpDown_X1.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_X1.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_X2
            // 
            this.numericUpDown_X2.DecimalPlaces = 1;
            this.numericUpDown_X2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_X2.Location = new System.Drawing.Point(216, 74);
            this.numericUpDown_X2.Name = "numericUpDown_X2";
            this.numericUpDown_X2.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_X2.TabIndex = 8;
            this.numericUpDown_X2.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_X2.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_X3
            // 
            this.numericUpDown_X3.DecimalPlaces = 1;
            this.numericUpDown_X3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_X3.Location = new System.Drawing.Point(296, 74);
            this.numericUpDown_X3.Name = "numericUpDown_X3";
            this.numericUpDown_X3.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_X3.TabIndex = 9;
            this.numericUpDown_X3.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_X3.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_X4
            // 
            this.numericUpDown_X4.DecimalPlaces = 1;
            this.numericUpDown_X4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_X4.Location = new System.Drawing.Point(375, 74);
            this.numericUpDown_X4.Name = "numericUpDown_X4";
            this.numericUpDown_X4.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_X4.TabIndex = 10;
            this.numericUpDown_X4.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_X4.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // numericUpDown_X5
            // 
            this.numericUpDown_X5.DecimalPlaces = 1;
            this.numericUpDown_X5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_X5.Location = new System.Drawing.Point(456, 74);
            this.numericUpDown_X5.Name = "numericUpDown_X5";
            this.numericUpDown_X5.Size = new System.Drawing.Size(65, 19);
            this.numericUpDown_X5.TabIndex = 11;
            this.numericUpDown_X5.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDown_X5.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // textBox_X0
            // 
            this.textBox_X0.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_X0.Location = new System.Drawing.Point(56, 74);
            this.textBox_X0.Name = "textBox_X0";
            this.textBox_X0.ReadOnly = true;
            this.textBox_X0.Size = new System.Drawing.Size(49, 19);
            this.textBox_X0.TabIndex = 7;
            this.textBox_X0.TabStop = false;
            this.textBox_X0.Text = "0";
            // 
            // textBox_X6
            // 
            this.textBox_X6.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_X6.Location = new System.Drawing.Point(537, 74);
            this.textBox_X6.Name = "textBox_X6";
            this.textBox_X6.ReadOnly = true;
            this.textBox_X6.Size = new System.Drawing.Size(49, 19);
            this.textBox_X6.TabIndex = 13;
            this.textBox_X6.TabStop = false;
            this.textBox_X6.Text = "100";
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(30, 124);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(67, 27);
            this.button_Read.TabIndex = 12;
            this.button_Read.Text = "読み込み";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(125, 124);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(67, 27);
            this.button_Save.TabIndex = 13;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Execute
            // 
            this.button_Execute.Location = new System.Drawing.Point(222, 124);
            this.button_Execute.Name = "button_Execute";
            this.button_Execute.Size = new System.Drawing.Size(67, 27);
            this.button_Execute.TabIndex = 14;
            this.button_Execute.Text = "実行";
            this.button_Execute.UseVisualStyleBackColor = true;
            this.button_Execute.Click += new System.EventHandler(this.button_Execute_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.Location = new System.Drawing.Point(496, 124);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(67, 27);
            this.button_Exit.TabIndex = 15;
            this.button_Exit.Text = "終了";
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "Y : 出力";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "X : 入力";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(505, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "0% ---------------------------------------------------------------------------> " +
                "100%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(593, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "─────────────────────────────────────────────────";
            // 
            // FormInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 161);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.button_Execute);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Read);
            this.Controls.Add(this.textBox_X6);
            this.Controls.Add(this.textBox_X0);
            this.Controls.Add(this.numericUpDown_Y6);
            this.Controls.Add(this.numericUpDown_X5);
            this.Controls.Add(this.numericUpDown_Y5);
            this.Controls.Add(this.numericUpDown_X4);
            this.Controls.Add(this.numericUpDown_Y4);
            this.Controls.Add(this.numericUpDown_X3);
            this.Controls.Add(this.numericUpDown_Y3);
            this.Controls.Add(this.numericUpDown_X2);
            this.Controls.Add(this.numericUpDown_X1);
            this.Controls.Add(this.numericUpDown_Y2);
            this.Controls.Add(this.numericUpDown_Y1);
            this.Controls.Add(this.numericUpDown_Y0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormInput";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInput_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Y6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_X5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NumericUpDown numericUpDown_Y0;
        private System.Windows.Forms.NumericUpDown numericUpDown_Y1;
        private System.Windows.Forms.NumericUpDown numericUpDown_Y2;
        private System.Windows.Forms.NumericUpDown numericUpDown_Y3;
        private System.Windows.Forms.NumericUpDown numericUpDown_Y4;
        private System.Windows.Forms.NumericUpDown numericUpDown_Y5;
        private System.Windows.Forms.NumericUpDown numericUpDown_Y6;
        private System.Windows.Forms.NumericUpDown numericUpDown_X1;
        private System.Windows.Forms.NumericUpDown numericUpDown_X2;
        private System.Windows.Forms.NumericUpDown numericUpDown_X3;
        private System.Windows.Forms.NumericUpDown numericUpDown_X4;
        private System.Windows.Forms.NumericUpDown numericUpDown_X5;
        private System.Windows.Forms.TextBox textBox_X0;
        private System.Windows.Forms.TextBox textBox_X6;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Execute;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
