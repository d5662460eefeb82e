namespace Coef3768 {
    partial class FormMain {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.pictureBox_Graph = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox_In1 = new System.Windows.Forms.TextBox();
            this.textBox_Out1 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBox_In2 = new System.Windows.Forms.TextBox();
            this.textBox_Out2 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.textBox_In3 = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.textBox_In4 = new System.Windows.Forms.TextBox();
            this.textBox_Out3 = new System.Windows.Forms.TextBox();
            this.textBox_Out4 = new System.Windows.Forms.TextBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.textBox_In5 = new System.Windows.Forms.TextBox();
            this.textBox_Out5 = new System.Windows.Forms.TextBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.textBox_In6 = new System.Windows.Forms.TextBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.textBox_In8 = new System.Windows.Forms.TextBox();
            this.textBox_In7 = new System.Windows.Forms.TextBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.textBox_Out6 = new System.Windows.Forms.TextBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.textBox_In9 = new System.Windows.Forms.TextBox();
            this.textBox_Out8 = new System.Windows.Forms.TextBox();
            this.textBox_In10 = new System.Windows.Forms.TextBox();
            this.textBox_Out7 = new System.Windows.Forms.TextBox();
            this.textBox_Out9 = new System.Windows.Forms.TextBox();
            this.textBox_Out10 = new System.Windows.Forms.TextBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.textBox_In11 = new System.Windows.Forms.TextBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.textBox_In16 = new System.Windows.Forms.TextBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.textBox_In13 = new System.Windows.Forms.TextBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.textBox_In12 = new System.Windows.Forms.TextBox();
            this.textBox_In18 = new System.Windows.Forms.TextBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.textBox_In17 = new System.Windows.Forms.TextBox();
            this.textBox_Out11 = new System.Windows.Forms.TextBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.textBox_Out16 = new System.Windows.Forms.TextBox();
            this.textBox_In14 = new System.Windows.Forms.TextBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.textBox_Out13 = new System.Windows.Forms.TextBox();
            this.textBox_In19 = new System.Windows.Forms.TextBox();
            this.textBox_In15 = new System.Windows.Forms.TextBox();
            this.textBox_Out18 = new System.Windows.Forms.TextBox();
            this.textBox_In20 = new System.Windows.Forms.TextBox();
            this.textBox_Out12 = new System.Windows.Forms.TextBox();
            this.textBox_Out17 = new System.Windows.Forms.TextBox();
            this.textBox_Out14 = new System.Windows.Forms.TextBox();
            this.textBox_Out19 = new System.Windows.Forms.TextBox();
            this.textBox_Out15 = new System.Windows.Forms.TextBox();
            this.textBox_Out20 = new System.Windows.Forms.TextBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.textBox_In21 = new System.Windows.Forms.TextBox();
            this.textBox_Out21 = new System.Windows.Forms.TextBox();
            this.button_CreateFile = new System.Windows.Forms.Button();
            this.button_ReadFile = new System.Windows.Forms.Button();
            this.button_DrawGraph = new System.Windows.Forms.Button();
            this.button_Sort = new System.Windows.Forms.Button();
            this.button_Limiter = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Graph
            // 
            this.pictureBox_Graph.BackColor = System.Drawing.Color.White;
            this.pictureBox_Graph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Graph.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Graph.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_Graph.Name = "pictureBox_Graph";
            this.pictureBox_Graph.Size = new System.Drawing.Size(520, 520);
            this.pictureBox_Graph.TabIndex = 0;
            this.pictureBox_Graph.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1.Location = new System.Drawing.Point(529, 36);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(12, 11);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox_In1
            // 
            this.textBox_In1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In1.Location = new System.Drawing.Point(552, 32);
            this.textBox_In1.MaxLength = 6;
            this.textBox_In1.Name = "textBox_In1";
            this.textBox_In1.Size = new System.Drawing.Size(40, 19);
            this.textBox_In1.TabIndex = 6;
            // 
            // textBox_Out1
            // 
            this.textBox_Out1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out1.Location = new System.Drawing.Point(591, 32);
            this.textBox_Out1.MaxLength = 6;
            this.textBox_Out1.Name = "textBox_Out1";
            this.textBox_Out1.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out1.TabIndex = 7;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox2.Location = new System.Drawing.Point(529, 52);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(12, 11);
            this.checkBox2.TabIndex = 8;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // textBox_In2
            // 
            this.textBox_In2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In2.Location = new System.Drawing.Point(552, 48);
            this.textBox_In2.MaxLength = 6;
            this.textBox_In2.Name = "textBox_In2";
            this.textBox_In2.Size = new System.Drawing.Size(40, 19);
            this.textBox_In2.TabIndex = 9;
            // 
            // textBox_Out2
            // 
            this.textBox_Out2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out2.Location = new System.Drawing.Point(591, 48);
            this.textBox_Out2.MaxLength = 6;
            this.textBox_Out2.Name = "textBox_Out2";
            this.textBox_Out2.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out2.TabIndex = 10;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox3.Location = new System.Drawing.Point(529, 70);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(12, 11);
            this.checkBox3.TabIndex = 11;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // textBox_In3
            // 
            this.textBox_In3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In3.Location = new System.Drawing.Point(552, 66);
            this.textBox_In3.MaxLength = 6;
            this.textBox_In3.Name = "textBox_In3";
            this.textBox_In3.Size = new System.Drawing.Size(40, 19);
            this.textBox_In3.TabIndex = 12;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox4.Location = new System.Drawing.Point(529, 86);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(12, 11);
            this.checkBox4.TabIndex = 14;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // textBox_In4
            // 
            this.textBox_In4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In4.Location = new System.Drawing.Point(552, 82);
            this.textBox_In4.MaxLength = 6;
            this.textBox_In4.Name = "textBox_In4";
            this.textBox_In4.Size = new System.Drawing.Size(40, 19);
            this.textBox_In4.TabIndex = 15;
            // 
            // textBox_Out3
            // 
            this.textBox_Out3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out3.Location = new System.Drawing.Point(591, 66);
            this.textBox_Out3.MaxLength = 6;
            this.textBox_Out3.Name = "textBox_Out3";
            this.textBox_Out3.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out3.TabIndex = 13;
            // 
            // textBox_Out4
            // 
            this.textBox_Out4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out4.Location = new System.Drawing.Point(591, 82);
            this.textBox_Out4.MaxLength = 6;
            this.textBox_Out4.Name = "textBox_Out4";
            this.textBox_Out4.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out4.TabIndex = 16;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox5.Location = new System.Drawing.Point(529, 104);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(12, 11);
            this.checkBox5.TabIndex = 17;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // textBox_In5
            // 
            this.textBox_In5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In5.Location = new System.Drawing.Point(552, 100);
            this.textBox_In5.MaxLength = 6;
            this.textBox_In5.Name = "textBox_In5";
            this.textBox_In5.Size = new System.Drawing.Size(40, 19);
            this.textBox_In5.TabIndex = 18;
            // 
            // textBox_Out5
            // 
            this.textBox_Out5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out5.Location = new System.Drawing.Point(591, 100);
            this.textBox_Out5.MaxLength = 6;
            this.textBox_Out5.Name = "textBox_Out5";
            this.textBox_Out5.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out5.TabIndex = 19;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox6.Location = new System.Drawing.Point(529, 129);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(12, 11);
            this.checkBox6.TabIndex = 20;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // textBox_In6
            // 
            this.textBox_In6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In6.Location = new System.Drawing.Point(552, 125);
            this.textBox_In6.MaxLength = 6;
            this.textBox_In6.Name = "textBox_In6";
            this.textBox_In6.Size = new System.Drawing.Size(40, 19);
            this.textBox_In6.TabIndex = 21;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox8.Location = new System.Drawing.Point(529, 163);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(12, 11);
            this.checkBox8.TabIndex = 26;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox7.Location = new System.Drawing.Point(529, 145);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(12, 11);
            this.checkBox7.TabIndex = 23;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // textBox_In8
            // 
            this.textBox_In8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In8.Location = new System.Drawing.Point(552, 159);
            this.textBox_In8.MaxLength = 6;
            this.textBox_In8.Name = "textBox_In8";
            this.textBox_In8.Size = new System.Drawing.Size(40, 19);
            this.textBox_In8.TabIndex = 27;
            // 
            // textBox_In7
            // 
            this.textBox_In7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In7.Location = new System.Drawing.Point(552, 141);
            this.textBox_In7.MaxLength = 6;
            this.textBox_In7.Name = "textBox_In7";
            this.textBox_In7.Size = new System.Drawing.Size(40, 19);
            this.textBox_In7.TabIndex = 24;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox9.Location = new System.Drawing.Point(529, 179);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(12, 11);
            this.checkBox9.TabIndex = 29;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // textBox_Out6
            // 
            this.textBox_Out6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out6.Location = new System.Drawing.Point(591, 125);
            this.textBox_Out6.MaxLength = 6;
            this.textBox_Out6.Name = "textBox_Out6";
            this.textBox_Out6.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out6.TabIndex = 22;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox10.Location = new System.Drawing.Point(529, 197);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(12, 11);
            this.checkBox10.TabIndex = 32;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // textBox_In9
            // 
            this.textBox_In9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In9.Location = new System.Drawing.Point(552, 175);
            this.textBox_In9.MaxLength = 6;
            this.textBox_In9.Name = "textBox_In9";
            this.textBox_In9.Size = new System.Drawing.Size(40, 19);
            this.textBox_In9.TabIndex = 30;
            // 
            // textBox_Out8
            // 
            this.textBox_Out8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out8.Location = new System.Drawing.Point(591, 159);
            this.textBox_Out8.MaxLength = 6;
            this.textBox_Out8.Name = "textBox_Out8";
            this.textBox_Out8.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out8.TabIndex = 28;
            // 
            // textBox_In10
            // 
            this.textBox_In10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In10.Location = new System.Drawing.Point(552, 193);
            this.textBox_In10.MaxLength = 6;
            this.textBox_In10.Name = "textBox_In10";
            this.textBox_In10.Size = new System.Drawing.Size(40, 19);
            this.textBox_In10.TabIndex = 33;
            // 
            // textBox_Out7
            // 
            this.textBox_Out7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out7.Location = new System.Drawing.Point(591, 141);
            this.textBox_Out7.MaxLength = 6;
            this.textBox_Out7.Name = "textBox_Out7";
            this.textBox_Out7.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out7.TabIndex = 25;
            // 
            // textBox_Out9
            // 
            this.textBox_Out9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out9.Location = new System.Drawing.Point(591, 175);
            this.textBox_Out9.MaxLength = 6;
            this.textBox_Out9.Name = "textBox_Out9";
            this.textBox_Out9.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out9.TabIndex = 31;
            // 
            // textBox_Out10
            // 
            this.textBox_Out10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out10.Location = new System.Drawing.Point(591, 193);
            this.textBox_Out10.MaxLength = 6;
            this.textBox_Out10.Name = "textBox_Out10";
            this.textBox_Out10.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out10.TabIndex = 34;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox11.Location = new System.Drawing.Point(529, 222);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(12, 11);
            this.checkBox11.TabIndex = 35;
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // textBox_In11
            // 
            this.textBox_In11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In11.Location = new System.Drawing.Point(552, 218);
            this.textBox_In11.MaxLength = 6;
            this.textBox_In11.Name = "textBox_In11";
            this.textBox_In11.Size = new System.Drawing.Size(40, 19);
            this.textBox_In11.TabIndex = 36;
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox16.Location = new System.Drawing.Point(529, 315);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(12, 11);
            this.checkBox16.TabIndex = 50;
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox13.Location = new System.Drawing.Point(529, 256);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(12, 11);
            this.checkBox13.TabIndex = 41;
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // textBox_In16
            // 
            this.textBox_In16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In16.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In16.Location = new System.Drawing.Point(552, 311);
            this.textBox_In16.MaxLength = 6;
            this.textBox_In16.Name = "textBox_In16";
            this.textBox_In16.Size = new System.Drawing.Size(40, 19);
            this.textBox_In16.TabIndex = 51;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox12.Location = new System.Drawing.Point(529, 238);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(12, 11);
            this.checkBox12.TabIndex = 38;
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox18.Location = new System.Drawing.Point(529, 349);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(12, 11);
            this.checkBox18.TabIndex = 56;
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // textBox_In13
            // 
            this.textBox_In13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In13.Location = new System.Drawing.Point(552, 252);
            this.textBox_In13.MaxLength = 6;
            this.textBox_In13.Name = "textBox_In13";
            this.textBox_In13.Size = new System.Drawing.Size(40, 19);
            this.textBox_In13.TabIndex = 42;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox17.Location = new System.Drawing.Point(529, 331);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(12, 11);
            this.checkBox17.TabIndex = 53;
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // textBox_In12
            // 
            this.textBox_In12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In12.Location = new System.Drawing.Point(552, 234);
            this.textBox_In12.MaxLength = 6;
            this.textBox_In12.Name = "textBox_In12";
            this.textBox_In12.Size = new System.Drawing.Size(40, 19);
            this.textBox_In12.TabIndex = 39;
            // 
            // textBox_In18
            // 
            this.textBox_In18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In18.Location = new System.Drawing.Point(552, 345);
            this.textBox_In18.MaxLength = 6;
            this.textBox_In18.Name = "textBox_In18";
            this.textBox_In18.Size = new System.Drawing.Size(40, 19);
            this.textBox_In18.TabIndex = 57;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox14.Location = new System.Drawing.Point(529, 272);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(12, 11);
            this.checkBox14.TabIndex = 44;
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // textBox_In17
            // 
            this.textBox_In17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In17.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In17.Location = new System.Drawing.Point(552, 327);
            this.textBox_In17.MaxLength = 6;
            this.textBox_In17.Name = "textBox_In17";
            this.textBox_In17.Size = new System.Drawing.Size(40, 19);
            this.textBox_In17.TabIndex = 54;
            // 
            // textBox_Out11
            // 
            this.textBox_Out11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out11.Location = new System.Drawing.Point(591, 218);
            this.textBox_Out11.MaxLength = 6;
            this.textBox_Out11.Name = "textBox_Out11";
            this.textBox_Out11.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out11.TabIndex = 37;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox19.Location = new System.Drawing.Point(529, 365);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(12, 11);
            this.checkBox19.TabIndex = 59;
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox15.Location = new System.Drawing.Point(529, 290);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(12, 11);
            this.checkBox15.TabIndex = 47;
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // textBox_Out16
            // 
            this.textBox_Out16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out16.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out16.Location = new System.Drawing.Point(591, 311);
            this.textBox_Out16.MaxLength = 6;
            this.textBox_Out16.Name = "textBox_Out16";
            this.textBox_Out16.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out16.TabIndex = 52;
            // 
            // textBox_In14
            // 
            this.textBox_In14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In14.Location = new System.Drawing.Point(552, 268);
            this.textBox_In14.MaxLength = 6;
            this.textBox_In14.Name = "textBox_In14";
            this.textBox_In14.Size = new System.Drawing.Size(40, 19);
            this.textBox_In14.TabIndex = 45;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox20.Location = new System.Drawing.Point(529, 383);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(12, 11);
            this.checkBox20.TabIndex = 62;
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // textBox_Out13
            // 
            this.textBox_Out13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out13.Location = new System.Drawing.Point(591, 252);
            this.textBox_Out13.MaxLength = 6;
            this.textBox_Out13.Name = "textBox_Out13";
            this.textBox_Out13.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out13.TabIndex = 43;
            // 
            // textBox_In19
            // 
            this.textBox_In19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In19.Location = new System.Drawing.Point(552, 361);
            this.textBox_In19.MaxLength = 6;
            this.textBox_In19.Name = "textBox_In19";
            this.textBox_In19.Size = new System.Drawing.Size(40, 19);
            this.textBox_In19.TabIndex = 60;
            // 
            // textBox_In15
            // 
            this.textBox_In15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In15.Location = new System.Drawing.Point(552, 286);
            this.textBox_In15.MaxLength = 6;
            this.textBox_In15.Name = "textBox_In15";
            this.textBox_In15.Size = new System.Drawing.Size(40, 19);
            this.textBox_In15.TabIndex = 48;
            // 
            // textBox_Out18
            // 
            this.textBox_Out18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out18.Location = new System.Drawing.Point(591, 345);
            this.textBox_Out18.MaxLength = 6;
            this.textBox_Out18.Name = "textBox_Out18";
            this.textBox_Out18.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out18.TabIndex = 58;
            // 
            // textBox_In20
            // 
            this.textBox_In20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In20.Location = new System.Drawing.Point(552, 379);
            this.textBox_In20.MaxLength = 6;
            this.textBox_In20.Name = "textBox_In20";
            this.textBox_In20.Size = new System.Drawing.Size(40, 19);
            this.textBox_In20.TabIndex = 63;
            // 
            // textBox_Out12
            // 
            this.textBox_Out12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out12.Location = new System.Drawing.Point(591, 234);
            this.textBox_Out12.MaxLength = 6;
            this.textBox_Out12.Name = "textBox_Out12";
            this.textBox_Out12.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out12.TabIndex = 40;
            // 
            // textBox_Out17
            // 
            this.textBox_Out17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out17.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out17.Location = new System.Drawing.Point(591, 327);
            this.textBox_Out17.MaxLength = 6;
            this.textBox_Out17.Name = "textBox_Out17";
            this.textBox_Out17.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out17.TabIndex = 55;
            // 
            // textBox_Out14
            // 
            this.textBox_Out14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out14.Location = new System.Drawing.Point(591, 268);
            this.textBox_Out14.MaxLength = 6;
            this.textBox_Out14.Name = "textBox_Out14";
            this.textBox_Out14.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out14.TabIndex = 46;
            // 
            // textBox_Out19
            // 
            this.textBox_Out19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out19.Location = new System.Drawing.Point(591, 361);
            this.textBox_Out19.MaxLength = 6;
            this.textBox_Out19.Name = "textBox_Out19";
            this.textBox_Out19.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out19.TabIndex = 61;
            // 
            // textBox_Out15
            // 
            this.textBox_Out15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out15.Location = new System.Drawing.Point(591, 286);
            this.textBox_Out15.MaxLength = 6;
            this.textBox_Out15.Name = "textBox_Out15";
            this.textBox_Out15.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out15.TabIndex = 49;
            // 
            // textBox_Out20
            // 
            this.textBox_Out20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out20.Location = new System.Drawing.Point(591, 379);
            this.textBox_Out20.MaxLength = 6;
            this.textBox_Out20.Name = "textBox_Out20";
            this.textBox_Out20.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out20.TabIndex = 64;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox21.Location = new System.Drawing.Point(529, 408);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(12, 11);
            this.checkBox21.TabIndex = 65;
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // textBox_In21
            // 
            this.textBox_In21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_In21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_In21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_In21.Location = new System.Drawing.Point(552, 404);
            this.textBox_In21.MaxLength = 6;
            this.textBox_In21.Name = "textBox_In21";
            this.textBox_In21.Size = new System.Drawing.Size(40, 19);
            this.textBox_In21.TabIndex = 66;
            // 
            // textBox_Out21
            // 
            this.textBox_Out21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Out21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Out21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Out21.Location = new System.Drawing.Point(591, 404);
            this.textBox_Out21.MaxLength = 6;
            this.textBox_Out21.Name = "textBox_Out21";
            this.textBox_Out21.Size = new System.Drawing.Size(40, 19);
            this.textBox_Out21.TabIndex = 67;
            // 
            // button_CreateFile
            // 
            this.button_CreateFile.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_CreateFile.Location = new System.Drawing.Point(0, 529);
            this.button_CreateFile.Name = "button_CreateFile";
            this.button_CreateFile.Size = new System.Drawing.Size(90, 38);
            this.button_CreateFile.TabIndex = 0;
            this.button_CreateFile.Text = "係数ﾌｧｲﾙ作成";
            this.button_CreateFile.UseVisualStyleBackColor = true;
            this.button_CreateFile.Click += new System.EventHandler(this.button_CreateFile_Click);
            // 
            // button_ReadFile
            // 
            this.button_ReadFile.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ReadFile.Location = new System.Drawing.Point(108, 529);
            this.button_ReadFile.Name = "button_ReadFile";
            this.button_ReadFile.Size = new System.Drawing.Size(90, 38);
            this.button_ReadFile.TabIndex = 1;
            this.button_ReadFile.Text = "読み込み";
            this.button_ReadFile.UseVisualStyleBackColor = true;
            this.button_ReadFile.Click += new System.EventHandler(this.button_ReadFile_Click);
            // 
            // button_DrawGraph
            // 
            this.button_DrawGraph.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_DrawGraph.Location = new System.Drawing.Point(204, 529);
            this.button_DrawGraph.Name = "button_DrawGraph";
            this.button_DrawGraph.Size = new System.Drawing.Size(90, 38);
            this.button_DrawGraph.TabIndex = 2;
            this.button_DrawGraph.Text = "グラフ再表示";
            this.button_DrawGraph.UseVisualStyleBackColor = true;
            this.button_DrawGraph.Click += new System.EventHandler(this.button_DrawGraph_Click);
            // 
            // button_Sort
            // 
            this.button_Sort.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Sort.Location = new System.Drawing.Point(306, 529);
            this.button_Sort.Name = "button_Sort";
            this.button_Sort.Size = new System.Drawing.Size(90, 38);
            this.button_Sort.TabIndex = 3;
            this.button_Sort.Text = "整列";
            this.button_Sort.UseVisualStyleBackColor = true;
            this.button_Sort.Click += new System.EventHandler(this.button_Sort_Click);
            // 
            // button_Limiter
            // 
            this.button_Limiter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Limiter.Location = new System.Drawing.Point(409, 529);
            this.button_Limiter.Name = "button_Limiter";
            this.button_Limiter.Size = new System.Drawing.Size(90, 38);
            this.button_Limiter.TabIndex = 4;
            this.button_Limiter.Text = "リミッタ機能";
            this.button_Limiter.UseVisualStyleBackColor = true;
            this.button_Limiter.Click += new System.EventHandler(this.button_Limiter_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(551, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 69;
            this.label1.Text = "入力";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(589, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 69;
            this.label2.Text = "出力";
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(638, 576);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Limiter);
            this.Controls.Add(this.button_Sort);
            this.Controls.Add(this.button_DrawGraph);
            this.Controls.Add(this.button_ReadFile);
            this.Controls.Add(this.button_CreateFile);
            this.Controls.Add(this.textBox_Out21);
            this.Controls.Add(this.textBox_Out20);
            this.Controls.Add(this.textBox_Out10);
            this.Controls.Add(this.textBox_Out15);
            this.Controls.Add(this.textBox_Out5);
            this.Controls.Add(this.textBox_Out19);
            this.Controls.Add(this.textBox_Out9);
            this.Controls.Add(this.textBox_Out14);
            this.Controls.Add(this.textBox_Out4);
            this.Controls.Add(this.textBox_Out17);
            this.Controls.Add(this.textBox_Out7);
            this.Controls.Add(this.textBox_Out12);
            this.Controls.Add(this.textBox_In21);
            this.Controls.Add(this.textBox_Out2);
            this.Controls.Add(this.textBox_In20);
            this.Controls.Add(this.textBox_In10);
            this.Controls.Add(this.textBox_Out18);
            this.Controls.Add(this.textBox_Out8);
            this.Controls.Add(this.textBox_In15);
            this.Controls.Add(this.textBox_In5);
            this.Controls.Add(this.textBox_In19);
            this.Controls.Add(this.textBox_In9);
            this.Controls.Add(this.textBox_Out13);
            this.Controls.Add(this.checkBox21);
            this.Controls.Add(this.textBox_Out3);
            this.Controls.Add(this.checkBox20);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.textBox_In14);
            this.Controls.Add(this.textBox_In4);
            this.Controls.Add(this.textBox_Out16);
            this.Controls.Add(this.textBox_Out6);
            this.Controls.Add(this.checkBox15);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox19);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.textBox_Out11);
            this.Controls.Add(this.textBox_In17);
            this.Controls.Add(this.textBox_Out1);
            this.Controls.Add(this.checkBox14);
            this.Controls.Add(this.textBox_In7);
            this.Controls.Add(this.textBox_In18);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.textBox_In12);
            this.Controls.Add(this.textBox_In8);
            this.Controls.Add(this.checkBox17);
            this.Controls.Add(this.textBox_In2);
            this.Controls.Add(this.textBox_In13);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox18);
            this.Controls.Add(this.textBox_In3);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.textBox_In16);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox13);
            this.Controls.Add(this.textBox_In6);
            this.Controls.Add(this.checkBox16);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.textBox_In11);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.textBox_In1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.pictureBox_Graph);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.Text = "MS3768係数作成ソフト";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Graph;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox_In1;
        private System.Windows.Forms.TextBox textBox_Out1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox textBox_In2;
        private System.Windows.Forms.TextBox textBox_Out2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.TextBox textBox_In3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.TextBox textBox_In4;
        private System.Windows.Forms.TextBox textBox_Out3;
        private System.Windows.Forms.TextBox textBox_Out4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.TextBox textBox_In5;
        private System.Windows.Forms.TextBox textBox_Out5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.TextBox textBox_In6;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.TextBox textBox_In8;
        private System.Windows.Forms.TextBox textBox_In7;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.TextBox textBox_Out6;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.TextBox textBox_In9;
        private System.Windows.Forms.TextBox textBox_Out8;
        private System.Windows.Forms.TextBox textBox_In10;
        private System.Windows.Forms.TextBox textBox_Out7;
        private System.Windows.Forms.TextBox textBox_Out9;
        private System.Windows.Forms.TextBox textBox_Out10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.TextBox textBox_In11;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.TextBox textBox_In16;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.TextBox textBox_In13;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.TextBox textBox_In12;
        private System.Windows.Forms.TextBox textBox_In18;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.TextBox textBox_In17;
        private System.Windows.Forms.TextBox textBox_Out11;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.TextBox textBox_Out16;
        private System.Windows.Forms.TextBox textBox_In14;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.TextBox textBox_Out13;
        private System.Windows.Forms.TextBox textBox_In19;
        private System.Windows.Forms.TextBox textBox_In15;
        private System.Windows.Forms.TextBox textBox_Out18;
        private System.Windows.Forms.TextBox textBox_In20;
        private System.Windows.Forms.TextBox textBox_Out12;
        private System.Windows.Forms.TextBox textBox_Out17;
        private System.Windows.Forms.TextBox textBox_Out14;
        private System.Windows.Forms.TextBox textBox_Out19;
        private System.Windows.Forms.TextBox textBox_Out15;
        private System.Windows.Forms.TextBox textBox_Out20;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.TextBox textBox_In21;
        private System.Windows.Forms.TextBox textBox_Out21;
        private System.Windows.Forms.Button button_CreateFile;
        private System.Windows.Forms.Button button_ReadFile;
        private System.Windows.Forms.Button button_DrawGraph;
        private System.Windows.Forms.Button button_Sort;
        private System.Windows.Forms.Button button_Limiter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
