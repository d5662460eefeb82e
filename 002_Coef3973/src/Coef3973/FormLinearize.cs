/*
 * Shows how closely a fitted curve and its inverse fit turn the measured points back into a
 * straight line. SetCoordinates checks the points and fits m_coef to them. It then swaps and
 * rescales the axes so the Y span maps onto 0 to 100, fits m_Zcoef to the swapped points, and
 * draws. DrawGraph also runs on every resize and reads the fields that SetCoordinates sets. The
 * upper picture shows the fits and the points, and the lower one shows the error of the combined
 * fits against the straight line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Coef3973
{
	/// <summary>
	/// FormLinearize の概要の説明です。
	/// </summary>
	public class FormLinearize : FormGraphBase
	{
		private System.Windows.Forms.PictureBox pictureBox_Err;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label_error_plus;
		private System.Windows.Forms.Label label_error_minus;
		private System.Windows.Forms.Label label_caution;
				
		/// <summary> 必要なデザイナ変数です。</summary>
		private System.ComponentModel.Container components = null;
	
		/// <summary>
		/// Taken from the first and last points as they arrive, before SetCoordinates swaps the
		/// axes.
		/// </summary>
		private double		m_Xmin;
		private double		m_Xmax;
		private double		m_Ymin;
		private double		m_Ymax;
		/// <summary>
		/// Coefficients of the line A*x + B*y + C = 0 through the two end points, so the reference
		/// value at x is (-A*x - C)/B.
		/// </summary>
		private double		m_A;
		private double		m_B;
		private double		m_C;
		/// <summary>
		/// Scale and offset that map a Y value onto 0..100 as (y - m_Ygeta)/m_Ymask; for example, Y
		/// from 2 to 12 gives a mask of 0.1, so 7 maps to 50.
		/// </summary>
		private double		m_Ymask;
		private double		m_Ygeta;
		private double[]	m_Zcoef;

		public FormLinearize()
		{
			// Storage passed to fit_coef for the inverse fit and returned by GetCoef.
			m_Zcoef = new double[ 7 ];

			InitializeComponent();

		}

		/// <summary> 使用されているリソースに後処理を行います。</summary>
		private void DisposeComponents()
		{
			if( components != null )
				components.Dispose();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox_Err = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label_error_plus = new System.Windows.Forms.Label();
			this.label_error_minus = new System.Windows.Forms.Label();
			this.label_caution = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Err)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox_Err
			// 
			this.pictureBox_Err.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.pictureBox_Err.BackColor = System.Drawing.Color.FromName("Window");
			this.pictureBox_Err.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox_Err.Location = new System.Drawing.Point(38, 271);
			this.pictureBox_Err.Name = "pictureBox_Err";
			this.pictureBox_Err.Size = new System.Drawing.Size(386, 53);
			this.pictureBox_Err.TabIndex = 8;
			this.pictureBox_Err.TabStop = false;
			// 
			// label5
			// 
			this.label5.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label5.Location = new System.Drawing.Point(1, 292);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 12);
			this.label5.TabIndex = 7;
			this.label5.Text = "0";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_error_plus
			// 
			this.label_error_plus.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label_error_plus.Location = new System.Drawing.Point(1, 271);
			this.label_error_plus.Name = "label_error_plus";
			this.label_error_plus.Size = new System.Drawing.Size(37, 12);
			this.label_error_plus.TabIndex = 7;
			this.label_error_plus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_error_minus
			// 
			this.label_error_minus.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label_error_minus.Location = new System.Drawing.Point(-1, 304);
			this.label_error_minus.Name = "label_error_minus";
			this.label_error_minus.Size = new System.Drawing.Size(39, 20);
			this.label_error_minus.TabIndex = 7;
			this.label_error_minus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_caution
			// 
			this.label_caution.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label_caution.Location = new System.Drawing.Point(83, 251);
			this.label_caution.Name = "label_caution";
			this.label_caution.Size = new System.Drawing.Size(92, 12);
			this.label_caution.TabIndex = 7;
			this.label_caution.Text = "-";
			this.label_caution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormLinearize
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(425, 336);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label_error_plus);
			this.Controls.Add(this.label_caution);
			this.Controls.Add(this.label_error_minus);
			this.Controls.Add(this.pictureBox_Err);
			this.Name = "FormLinearize";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "coef3973 グラフ";
			this.Resize += new System.EventHandler(this.FormLinearize_Resize);
			this.Controls.SetChildIndex(this.pictureBox_Err, 0);
			this.Controls.SetChildIndex(this.label_error_minus, 0);
			this.Controls.SetChildIndex(this.label_caution, 0);
			this.Controls.SetChildIndex(this.label_error_plus, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.pictureBox_Graph, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Graph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Err)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void FormLinearize_Resize(object sender, System.EventArgs e)
		{
			DrawGraph();
		}

		protected void DrawGraph()
		{
			Graphics g = null;
			Pen		pen = null;
			CScaleTransform			st = null;
			double		i;
			double		x;
			double		y;
			double		z;
			double		y1;
			double		z1;
			double		err;
			double		dif;
			string		label;

			g = CreateGraphics( pictureBox_Graph );
			if( g == null )
				return;

			pen = new Pen( Color.Gray, 1 );
			st = new CScaleTransform();

	#region CalcGraph1
			// バックグラウンド描画 -->
			st.SetScale( 100, -100, pictureBox_Graph.Image );

			g.DrawLine( pen, 
						st.X( m_Xmin ),
						st.Y( m_Ymin ),
						st.X( m_Xmax ),
						st.Y( m_Ymax ) );

			x = m_Xmin;
			y = m_Ymin;
			label_caution.Text = "-";

			// Shows CAUTION if the fit goes down across any 0.1 step from Xmin to Xmax; the first
			// step is compared with m_Ymin, not with the fit at Xmin.
			for( i=m_Xmin+0.1; i<=m_Xmax; i+=0.1 )
			{
				z = i;
				y1 = calc_fit( m_coef, z );
				
				if( y1 < y )
				{
					label_caution.Text = "CAUTION!!";
				}

				y = y1;

			}


			// 測定点表示 --> 
			pen.Color = Color.Black;
			for( i=0; i<m_X.Length; i++ )
			{
				g.DrawEllipse( pen,
								(float)( st.X( m_X[(int)i] ) - m_CircleSize/2.0 ),
								(float)( st.Y( m_Y[(int)i] ) - m_CircleSize/2.0 ),
								m_CircleSize,
								m_CircleSize );
			}
			// <--

	#endregion

			x = 0;
			y = calc_fit( m_Zcoef, x );

			z = 0;

			pen.Color = Color.Black;

			for( i=1; i<=1000; i++ )
			{
				// i is a double, so i/10 runs from 0.1 to 100 over 1000 segments.
				z1 = i/10;
				y1 = calc_fit( m_Zcoef, z1 );

				g.DrawLine( pen,
					st.X( x ),
					st.Y( y ),
					st.X( z1 ),
					st.Y( y1 ) );

				x = z1;
				y = y1;
			}

	#region CalcGraph2
			x = 0;
			y = calc_fit( m_coef, x );
	
			pen.Color = Color.Blue;

			for( i=1; i<=100; i++ )
			{
				z1 = i;
				y1 = calc_fit( m_coef, z1 );

				g.DrawLine( pen,
					st.X( x ),
					st.Y( y ),
					st.X( z1 ),
					st.Y( y1 ) );
				
				x = z1;
				y = y1;

			}
			// <--
	#endregion

			x = 0;
			y = calc_fit( m_Zcoef, x );

			dif = 0;

			pen.Color = Color.Red;

			// By this point m_X holds the rescaled values, so the loop runs from 0 to 100 in steps
			// of 1. dif keeps the signed error with the largest magnitude.
			for( i=m_X[0]; i<=m_X[m_X.Length-1]; i+=1.0 )
			{
				z1 = i;
				y1 = calc_fit( m_coef, z1 );
				y1 = ( y1 - m_Ygeta ) / m_Ymask;
				y1 = calc_fit( m_Zcoef, y1 );
				err = y1 - ( ( -m_A * z1 - m_C ) / m_B );

				if( Math.Abs( dif ) < Math.Abs( err ) )
					dif = err;

				g.DrawLine( pen,
							st.X( x ),
							st.Y( y ),
							st.X( z1 ),
							st.Y( y1 ) );

				x = z1;
				y = y1;
			}

			label = string.Format( "{0:F3}", dif );

			// Errors smaller than 0.001 in either direction clear both labels; a dif of -0.25
			// shows "-0.250" in the lower label.
			if( dif >= 0.001 )
			{
				label_error_plus.Text = label;
				label_error_minus.Text = string.Empty;
			}
			else if( dif <= -0.001 )
			{
				label_error_plus.Text = string.Empty;
				label_error_minus.Text = label;
			}
			else
			{
				label_error_plus.Text = string.Empty;
				label_error_minus.Text = string.Empty;
			}


			//---------------------------------
			x = 0;

			int	i2;
			// Half-height of the error plot: a dif of 2.6 rounds to 3 and becomes 4 after adding
			// 1, so the scale spans 8 with zero error drawn at 4.
			int max = (int)Math.Round( Math.Abs( dif ) );

			max++;

			// Releases the upper picture's Graphics before drawing the error plot into
			// pictureBox_Err at its own scale.
			g.Dispose();
			g = CreateGraphics( pictureBox_Err );

			st.SetScale( 100, -max*2, pictureBox_Err.Image );

			pen.Color = Color.Black;

			g.DrawLine( pen,
						st.X( 0 ),
						st.Y( max ),
						st.X( 100 ),
						st.Y( max ) );

			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			g.DrawLine( pen,
						st.X( 0 ),
						st.Y( max + dif ),
						st.X( 100 ),
						st.Y( max + dif ) );

			pen.Color = Color.Red;
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

			for( i2 = 0; i2 <= 1000; i2++ )
			{
				z1 = i2/10.0;
				y1 = calc_fit( m_coef, z1 );
				y1 = ( y1 - m_Ygeta ) / m_Ymask;
				y1 = calc_fit( m_Zcoef, y1 );
				err = y1 - ( ( -m_A * z1 - m_C ) / m_B );

				// z holds the previous error and starts from the 0 set earlier.
				g.DrawLine( pen,
							st.X( x ),
							st.Y( max +z ),
							st.X( z1 ),
							st.Y( max +err ) );

				z = err;
				x = z1;
			}



			pen.Dispose();
			g.Dispose();

		}

		public override bool SetCoordinates( double[] X, double[] Y )
		{
			int	i;

			// With at least two points, X and Y rising strictly make m_A positive and m_B
			// negative, so the divisions by m_Ymask and m_B are never by zero.
			if( CheckCoordinates( X, Y ) == false )
				return false;

			base.SetCoordinates( X, Y );

			m_Xmin = m_X[0];
			m_Xmax = m_X[ m_X.Length-1 ];
			m_Ymin = m_Y[0];
			m_Ymax = m_Y[ m_Y.Length-1 ];
			m_A = m_Ymax - m_Ymin;
			m_B = m_Xmin - m_Xmax;
			m_C = -(m_A)*(m_Xmin) - (m_B)*(m_Ymin);
			m_Ymask = m_A / 100.0;
			m_Ygeta = m_Ymin;

			PointMan();

			fit_coef( m_ref, m_din, m_coef );

			// 点座標の直線性補正
			
			for( i=0; i<m_X.Length; i++ )
			{
				double	x;

				// The new X is the old Y scaled onto 0..100, and the new Y is the old X scaled by
				// the same factor, so m_Zcoef is fitted in the opposite direction.
				x = m_X[i];
				m_X[i] = ( m_Y[i] - m_Ygeta ) / m_Ymask;
				m_Y[i] = x * m_Ymask + m_Ygeta;

			}

			PointMan();

			fit_coef( m_ref, m_din, m_Zcoef );

			DrawGraph();

			return true;
		}

		/// <summary>
		/// Returns false at the first pair that is equal or falling in either array; arrays with
		/// zero or one element pass.
		/// </summary>
		protected bool CheckCoordinates( double[] X, double[] Y )
		{
			int	i = 0;

			while( i < X.Length - 1 )
			{
				if( X[i] >= X[i+1] )
					return false;

				i++;
			}

			i = 0;

			while( i < Y.Length - 1 )
			{
				if( Y[i] >= Y[i+1] )
					return false;

				i++;
			}

			return true;
		}

		/// <summary>
		/// Returns the field itself, so a later SetCoordinates call changes the array that callers
		/// hold.
		/// </summary>
		public override double[] GetCoef()
		{
			return m_Zcoef;
		}
	}
}
