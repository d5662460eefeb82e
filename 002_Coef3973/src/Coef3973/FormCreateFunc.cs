/*
 * Plots a fitted curve against the input points. SetCoordinates rejects X values that are not
 * strictly increasing, copies the points, resamples them with PointMan, passes m_ref, m_din and
 * m_coef to fit_coef, then redraws. DrawGraph also runs on every resize. It paints onto a fresh
 * bitmap the polynomial from 0 to 100, a dashed polyline through the points, vertical grid lines
 * and a circle per point, with the point farthest from the curve in red.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Coef3973 {
	public class FormCreateFunc : FormGraphBase {
		private Label label_error;
		private System.ComponentModel.Container components;

		public FormCreateFunc() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.label_error = new Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).BeginInit();
			this.SuspendLayout();
			// 
			// label_error
			// 
			this.label_error.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label_error.AutoSize = true;
			this.label_error.Location = new Point(118, 279);
			this.label_error.Name = "label_error";
			this.label_error.Size = new Size(29, 12);
			this.label_error.TabIndex = 1;
			this.label_error.Text = "誤差";
			// 
			// FormCreateFunc
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(425, 310);
			this.Controls.Add(this.label_error);
			this.Location = new Point(100, 200);
			this.Name = "FormCreateFunc";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "coef3973 グラフ";
			this.Resize += new EventHandler(this.FormCreateFunc_Resize);
			this.Controls.SetChildIndex(this.label_error, 0);
			this.Controls.SetChildIndex(this.pictureBox_Graph, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void FormCreateFunc_Resize(object sender, EventArgs e) {
			DrawGraph();
		}

		public override bool SetCoordinates(double[] X, double[] Y) {

			if(!CheckCoordinates(X, Y)) {
				return false;
			}
			base.SetCoordinates(X, Y);
			PointMan();

			fit_coef(m_ref, m_din, m_coef);
			DrawGraph();
			return true;
		}
		/// <summary>
		/// Equal or falling neighbours would give p2toL a zero or negative dx. Empty or
		/// single-element arrays pass.
		/// </summary>
		protected bool CheckCoordinates(double[] X, double[] Y) {
			for(int i = 0; i < X.Length - 1; i++) {
				if(X[i] >= X[i + 1]) {
					return false;
				}
			}
			return true;
		}
		protected void DrawGraph() {
			Graphics g = null;
			Pen pen = null;
			CScaleTransform st = null;

			double x0 = 0.0;
			double y0 = calc_fit(m_coef, x0);

			g = CreateGraphics(pictureBox_Graph);
			if(g == null) {
				return;
			}

			pen = new Pen(Color.Black, 1.0F);
			st = new CScaleTransform();

			// 100 data units span the image width and height. The negative sy, together with the
			// bottom origin from CreateGraphics, puts y=0 at the bottom edge.
			st.SetScale(100.0, -100.0, pictureBox_Graph.Image);

			// 作ったグラフ
			for(int i = 1; i <= 1000; i++) {
				// Samples every 0.1 from 0.1 to 100, with each segment starting where the previous
				// one ended; the first starts at x=0.
				double x1 = i / 10.0;
				double y1 = calc_fit(m_coef, x1);
				g.DrawLine(pen, st.X(x0), st.Y(y0), st.X(x1), st.Y(y1));
				x0 = x1;
				y0 = y1;
			}

			// 折れ線グラフ
			pen.Color = Color.Blue;
			pen.DashStyle = DashStyle.Dash;
			for(int i = 0; i < m_X.Length - 1; i++) {
				g.DrawLine(pen, st.X(m_X[i]), st.Y(m_Y[i]), st.X(m_X[i + 1]), st.Y(m_Y[i + 1]));
			}

			//目盛り
			for(int i = 1; i < 7; i++) {
				// Integer division gives x at 16, 33, 50, 66, 83 and 100.
				g.DrawLine(pen, st.X(i * 100 / 6), st.Y(0.0), st.X(i * 100 / 6), st.Y(100.0));
			}

			// Keeps the largest absolute gap; the strict comparison keeps the first of equal gaps.
			// If every gap is zero the index stays -1, so no circle turns red.
			double	onaji_y = 0.0;
			int	onaji_ipc = -1;
			for(int i = 0; i < m_X.Length; i++) {
				double on_line = calc_fit(m_coef, m_X[i]);
				on_line = Math.Abs(on_line - m_Y[i]);
				if(onaji_y < on_line) {
					onaji_y = on_line;
					onaji_ipc = i;
				}
			}
			label_error.Text = String.Format("誤差{0:F2}%", onaji_y);

			pen.DashStyle = DashStyle.Solid;
			for(int i = 0; i < m_X.Length; i++) {
				if(i == onaji_ipc) {
					pen.Color = Color.Red;
				}
				else {
					pen.Color = Color.Black;
				}
				// Centres a circle m_CircleSize pixels across on the point.
				g.DrawEllipse(pen, st.X(m_X[i]) - m_CircleSize / 2.0F, st.Y(m_Y[i]) - m_CircleSize / 2.0F, m_CircleSize, m_CircleSize);
			}

			if(pen != null) {
				pen.Dispose();
			}
			if(g != null) {
				g.Dispose();
			}
		}
	}
}
