/*
 * Base form holding seven sample points, the arrays derived from them, and shared drawing helpers.
 * SetCoordinates copies the points. PointMan turns them into seven evenly spaced X values (m_ref)
 * with linearly interpolated Y values (m_din). calc_fit evaluates a sixth-degree polynomial from
 * m_coef, and CreateGraphics returns a bottom-origin Graphics on a new bitmap. Closing is
 * cancelled and the form is hidden instead.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Coef3973 {
	public partial class FormGraphBase : Form {
		private Label label3;
		private Label label2;
		private Label label4;
		private Label label1;
		protected PictureBox pictureBox_Graph;
		private System.ComponentModel.Container components;
		protected double[] m_X;
		protected double[] m_Y;
		protected float m_CircleSize;

		protected double[] m_ref;
		protected double[] m_din;
		protected double[] m_coef;

		public FormGraphBase() {
			m_CircleSize = 4.5F;

			InitializeComponent();

			// Every array holds seven entries, matching the seven coefficients calc_fit reads.
			m_X = new double[7];
			m_Y = new double[7];
			m_ref = new double[7];
			m_din = new double[7];
			m_coef = new double[7];
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.label3 = new Label();
			this.label2 = new Label();
			this.label4 = new Label();
			this.label1 = new Label();
			this.pictureBox_Graph = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(21, 229);
			this.label3.Name = "label3";
			this.label3.Size = new Size(17, 12);
			this.label3.TabIndex = 6;
			this.label3.Text = "0%";
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(36, 244);
			this.label2.Name = "label2";
			this.label2.Size = new Size(17, 12);
			this.label2.TabIndex = 7;
			this.label2.Text = "0%";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(9, 0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(29, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "100%";
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(396, 244);
			this.label1.Name = "label1";
			this.label1.Size = new Size(29, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "100%";
			// 
			// pictureBox_Graph
			// 
			this.pictureBox_Graph.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pictureBox_Graph.BackColor = Color.White;
			this.pictureBox_Graph.BorderStyle = BorderStyle.FixedSingle;
			this.pictureBox_Graph.Location = new Point(38, 0);
			this.pictureBox_Graph.Margin = new Padding(0);
			this.pictureBox_Graph.Name = "pictureBox_Graph";
			this.pictureBox_Graph.Size = new Size(386, 241);
			this.pictureBox_Graph.TabIndex = 3;
			this.pictureBox_Graph.TabStop = false;
			// 
			// FormGraphBase
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(425, 310);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox_Graph);
			this.Name = "FormGraphBase";
			this.Text = "FormGraphBase";
			this.FormClosing += new FormClosingEventHandler(this.FormGraphBase_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void FormGraphBase_FormClosing(object sender, FormClosingEventArgs e) {
			this.Hide();
			e.Cancel = true;
		}

		public virtual bool SetCoordinates(double[] X, double[] Y) {
			for(int i = 0; i < X.Length; i++) {
				m_X[i] = X[i];
				m_Y[i] = Y[i];
			}
			return true;
		}
		public virtual double[] GetCoef() {
			return m_coef;
		}
		/// <summary>
		/// Gives the line through two points as y = A*x + B; for example (0,0) and (10,20) give
		/// A=2, B=0. Equal x values divide by zero and yield infinity or NaN.
		/// </summary>
		protected void p2toL(double x1, double x2, double y1, double y2, ref double A, ref double B) {
			double dx = x2 - x1;
			double dy = y2 - y1;

			A = dy / dx;
			B = y1 - (A * x1);
		}
		protected double calc_fit(double[] coef, double Xp) {
			return coef[0]
				+ (coef[1] * Xp)
				+ (coef[2] * Math.Pow(Xp, 2.0))
				+ (coef[3] * Math.Pow(Xp, 3.0))
				+ (coef[4] * Math.Pow(Xp, 4.0))
				+ (coef[5] * Math.Pow(Xp, 5.0))
				+ (coef[6] * Math.Pow(Xp, 6.0));
		}
		protected void PointMan() {
			double[] A = new double[m_X.Length];
			double[] B = new double[m_X.Length];

			// For X from 0 to 60 the step is 10, so m_ref becomes 0, 10, …, 60.
			double step_Xref = (m_X[m_X.Length - 1] - m_X[0]) / (m_X.Length - 1);
			for(int i = 0; i < m_ref.Length; i++) {
				m_ref[i] = m_X[0] + step_Xref * i;
			}
			for(int j = 0; j < m_X.Length - 1; j++) {
				// The line for segment j is stored at index j+1, so index l holds the segment
				// ending at m_X[l]. A[0] and B[0] stay 0.
				p2toL(m_X[j], m_X[j + 1], m_Y[j], m_Y[j + 1], ref A[j + 1], ref B[j + 1]);
			}
			for(int k = 0; k < m_ref.Length; k++) {
				for(int l = 0; l < m_X.Length; l++) {
					// Uses the first point strictly right of m_ref[k]; if there is none, the last
					// Y is used. m_ref[0] equals m_X[0], so it falls through to segment 1.
					if(m_ref[k] < m_X[l]) {
						m_din[k] = (A[l] * m_ref[k]) + B[l];
						break;
					}
					else {
						m_din[k] = m_Y[m_Y.Length - 1];
					}
				}
			}
		}
		protected Graphics CreateGraphics(PictureBox p) {
			Graphics g = null;
			Bitmap bmp = null;

			// 幅か高さの小さいほうが2以下なら中断
			if(p.Size.Width <= 2 || p.Size.Height <= 2) {
				return null;
			}

			// 描画先とするImageオブジェクトを作成する
			bmp = new Bitmap(p.Size.Width - 2, p.Size.Height - 2);
			p.SizeMode = PictureBoxSizeMode.CenterImage;
			// The old bitmap is disposed only after the new one is assigned.
			Image old = p.Image;
			p.Image = bmp;
			if(old != null) {
				old.Dispose();
			}

			g = Graphics.FromImage(p.Image);

			g.Clear(Color.White);

			// With the negative Y scale from CScaleTransform, y=0 lands on the bottom edge and
			// y=100 on the top.
			g.TranslateTransform(0, p.Image.Height);

			return g;
		}
	}
}
