/*
 * Lets the user edit seven (X, Y) points and hands them to a graph form that the constructor picks
 * by mode. X0 and X6 are read-only text boxes fixed at 0 and 100; X1–X5 and Y0–Y6 are one-decimal
 * NumericUpDowns. Each value change truncates that control to its decimal places, copies every
 * control into m_X/m_Y, and passes them to the graph form, which is shown only if it accepts them.
 * Read loads the points from a .coef profile file while m_FileReading is set, so the graph is not
 * updated from half-loaded values. Save writes the points, the graph form's coefficients and a
 * "3973" section derived from Y0 and Y6.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;

namespace Coef3973
{
    public partial class FormInput : Form
    {
        /// <summary>
        /// FormInput のグラフモード
        /// </summary>
        public enum GraphMode {
            /// <summary>
            /// リニアライズ自動作成モード
            /// </summary>
            LINEARIZE = 1,

            /// <summary>
            /// 自作関数モード
            /// </summary>
            CREATE_FUNC = 0,
        }
        /// <summary>
        /// Created in the constructor as FormCreateFunc or FormLinearize. It receives the
        /// coordinates through SetCoordinates and supplies the coefficients for Save through
        /// GetCoef.
        /// </summary>
        private FormGraphBase m_FormGraph = null;
        /// <summary>
        /// True only inside button_Read_Click, so numericUpDown_ValueChanged skips
        /// UpdateCoordinates and SetCoordinates while controls are filled one by one.
        /// </summary>
        private Boolean m_FileReading;
        /// <summary>
        /// Index i holds the control for point i. Slots 0 and 6 are TextBoxes and the rest are
        /// NumericUpDowns, which is why GetControlVal and SetControlVal branch on the control type.
        /// </summary>
        private Control[] m_CtrlArrayX;
        private Control[] m_CtrlArrayY;
        /// <summary>
        /// The same two arrays are refilled by UpdateCoordinates and passed to SetCoordinates on
        /// every update; their length of 7 must match the control arrays.
        /// </summary>
        private double[] m_X;
        private double[] m_Y;


        /// <summary>
        /// FormInput インスタンスを作成
        /// </summary>
        /// <param name="mode">グラフモード</param>
        public FormInput(GraphMode mode)
        {
            // Must run first, because the control arrays below point at the controls it creates.
            InitializeComponent();


            m_CtrlArrayX = new Control[7];
            m_CtrlArrayX[0] = this.textBox_X0;
            m_CtrlArrayX[1] = this.numericUpDown_X1;
            m_CtrlArrayX[2] = this.numericUpDown_X2;
            m_CtrlArrayX[3] = this.numericUpDown_X3;
            m_CtrlArrayX[4] = this.numericUpDown_X4;
            m_CtrlArrayX[5] = this.numericUpDown_X5;
            m_CtrlArrayX[6] = this.textBox_X6;

            m_CtrlArrayY = new Control[7];
            m_CtrlArrayY[0] = this.numericUpDown_Y0;
            m_CtrlArrayY[1] = this.numericUpDown_Y1;
            m_CtrlArrayY[2] = this.numericUpDown_Y2;
            m_CtrlArrayY[3] = this.numericUpDown_Y3;
            m_CtrlArrayY[4] = this.numericUpDown_Y4;
            m_CtrlArrayY[5] = this.numericUpDown_Y5;
            m_CtrlArrayY[6] = this.numericUpDown_Y6;

            foreach (Control c in m_CtrlArrayY)
            {
                NumericUpDown n = (NumericUpDown)c;

                // coeff is 10^DecimalPlaces, which is 10 here, so the range becomes
                // ±decimal.MaxValue/10. This keeps val * coeff in numericUpDown_ValueChanged
                // inside the decimal range. Only the Y controls are widened; the X controls keep
                // their designer range.
                decimal coeff = (decimal)Math.Pow(10.0, n.DecimalPlaces);
                n.Maximum = decimal.MaxValue / coeff;
                n.Minimum = decimal.MinValue / coeff;
            }

            m_X = new Double[7];
            m_Y = new Double[7];

            // The two modes stack this form and its graph form at different heights (0 or 344),
            // with the graph form placed to the right at Left 600.
            switch (mode)
            {
            case GraphMode.CREATE_FUNC:
                m_FormGraph = new FormCreateFunc();
                this.Top = 0;
                m_FormGraph.Top = 0;
                this.Text = "coef3973 関数作成";
                break;

            case GraphMode.LINEARIZE:
                this.Top = 344;
                m_FormGraph = new FormLinearize();
                m_FormGraph.Top = 344;
                this.Text = "coef3973 リニアライズ";
                break;

            default:
                Debug.Assert(false);
                break;
            }
            m_FormGraph.Left = 600;

            m_FileReading = false;
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Truncates the value downward to DecimalPlaces digits. For example, 12.37 becomes 123.7,
        /// then 123, then 12.3, and -12.37 becomes -124 after flooring and ends as -12.4. Writing
        /// the value back gives an already-truncated value, so a second pass produces the same
        /// number.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            decimal val = numericUpDown.Value;
            decimal coeff = (decimal)Math.Pow(10.0, numericUpDown.DecimalPlaces);
            val = val * coeff;
            val = Math.Floor(val);
            val = val / coeff;
            numericUpDown.Value = val;

            if (false == m_FileReading)
            {
                UpdateCoordinates();

                // A rejected point set is ignored silently here. Only button_Execute_Click shows a
                // warning.
                if (m_FormGraph.SetCoordinates(m_X, m_Y))
                {
                    m_FormGraph.Show();
                }
                else
                {
                    // DO NOTHING
                }
            }
        }

        private void numericUpDown_Enter(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            // Selects the whole text on entry so that typing replaces the old value instead of
            // inserting into it.
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        private void FormInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While visible, closing is turned into hiding this form and the graph form and
            // showing Owner, so Owner must be set by whoever shows this form. When the form is
            // already hidden, the close goes ahead.
            if (true == this.Visible)
            {
                this.Hide();
                m_FormGraph.Hide();

                e.Cancel = true;
                this.Owner.Show();
            }
        }

        private void button_Execute_Click(object sender, EventArgs e)
        {
            // Does the same as a value change, but also brings the graph form to the front and
            // warns when SetCoordinates returns false.
            UpdateCoordinates();

            if (m_FormGraph.SetCoordinates(m_X, m_Y))
            {
                m_FormGraph.Show();
                m_FormGraph.Activate();
            }
            else
            {
                MessageBox.Show("設定値が異常です",
                                "WARNING",
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Warning);
            }
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "3973 fit file (*.coef)|*.coef";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if(DialogResult.OK != ofd.ShowDialog() || ofd.FileName == null){
                return;
            }
            // Set only after the dialog succeeds, so cancelling leaves the flag untouched. The
            // finally block clears it even if parsing throws. After loading, the graph is not
            // updated until a value changes or Execute is pressed.
            m_FileReading = true;

            int i;
            String key;
            String val = null;

            try
            {
                for (i = 0; i < m_CtrlArrayX.Length; i++)
                {
                    // The "D1" format gives keys "X0" to "X6" and "Y0" to "Y6" in section "point".
                    // These are the same keys button_Save_Click writes.
                    key = String.Format("X{0:D1}", i);
                    val = GetPrivateProfileStringW("point", key, ofd.FileName);
                    SetControlVal(m_CtrlArrayX[i], val);
                    key = String.Format("Y{0:D1}", i);
                    val = GetPrivateProfileStringW("point", key, ofd.FileName);
                    SetControlVal(m_CtrlArrayY[i], val);
                }
            }
            catch (Exception ex)
            {
                // A bad or out-of-range value stops the loop. Controls filled before it keep their
                // new values, and the rest keep their old ones.
                MessageBox.Show(ex.Message, this.Text);
            }
            finally
            {
                m_FileReading = false;
            }
        }


        [DllImport("kernel32.dll", EntryPoint = "FormatMessage", CharSet = CharSet.Unicode)]
        private static extern unsafe int FormatMessage(
            uint dwFlags,
            void* lpSource,
            uint dwMessageId,
            uint dwLanguageId,
            char* lpBuffer,
            uint nSize,
            void* Arguments);

        private void button_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "3973 fit file (*.coef)|*.coef";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if(DialogResult.OK != sfd.ShowDialog() || sfd.FileName == null)
            {
                return;
            }

            try
            {
                String key;
                String val; 
                int i;

                ///////////////////////////////////////////////////////////////
                key = "MAGIC";
                // Writes num=3973 under section "MAGIC".
                val = "3973";
                WritePrivateProfileStringW(key, "num", val, sfd.FileName);

                ///////////////////////////////////////////////////////////////
                for (i = 0; i < m_CtrlArrayX.Length; i++)
                {
                    key = String.Format("X{0:D1}", i);
                    // "G" formatting uses the current culture, as Double.Parse and Decimal.Parse
                    // do on reading, so files round-trip within the same culture.
                    val = String.Format("{0:G}", GetControlVal(m_CtrlArrayX[i]));
                    WritePrivateProfileStringW("point", key, val, sfd.FileName);
                    key = String.Format("Y{0:D1}", i);
                    val = String.Format("{0:G}", GetControlVal(m_CtrlArrayY[i]));
                    WritePrivateProfileStringW("point", key, val, sfd.FileName);
                }

                ///////////////////////////////////////////////////////////////
                double[] coef = m_FormGraph.GetCoef();
                for (i = 0; i < coef.Length; i++)
                {
                    key = String.Format("coef{0:D1}", i);
                    val = String.Format("{0:G}", coef[i]);
                    WritePrivateProfileStringW("coef", key, val, sfd.FileName);
                }


                ///////////////////////////////////////////////////////////////
                WritePrivateProfileStringW("3973", "5000", "1", sfd.FileName);

                // Writes (Y6 - Y0) / 100; for example, Y0 = 0 and Y6 = 100 give "1".
                val = String.Format("{0:G}",
                                    (GetControlVal(m_CtrlArrayY[6]) -
                                     GetControlVal(m_CtrlArrayY[0])) / 100.0);
                WritePrivateProfileStringW("3973", "5001", val, sfd.FileName);


                ///////////////////////////////////////////////////////////////
                val = String.Format("{0:G}", GetControlVal(m_CtrlArrayY[0]));
                WritePrivateProfileStringW("3973", "6000", val, sfd.FileName);


                WritePrivateProfileStringW("3973", "7000", "0", sfd.FileName);

                val = String.Format("{0:G}", GetControlVal(m_CtrlArrayY[0]));
                WritePrivateProfileStringW("3973", "7001", val, sfd.FileName);

                WritePrivateProfileStringW("3973", "8000", "0", sfd.FileName);

                val = String.Format("{0:G}", GetControlVal(m_CtrlArrayY[6]));
                WritePrivateProfileStringW("3973", "8001", val, sfd.FileName);

                val = String.Format("{0:G}", GetControlVal(m_CtrlArrayY[6]));
                WritePrivateProfileStringW("3973", "9000", val, sfd.FileName);
                WritePrivateProfileStringW("3973", "9010", "0", sfd.FileName);
                WritePrivateProfileStringW("3973", "902", "0", sfd.FileName);

                for (i = 0; i < coef.Length; i++)
                {
                    // The key is "903" followed by the index, giving "9030", "9031", and so on.
                    key = String.Format("903{0:D1}", i);
                    val = String.Format("{0:G}", coef[i]);
                    WritePrivateProfileStringW("3973", key, val, sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Reads every control in index order into m_X and m_Y, using GetControlVal for both the
        /// text boxes and the NumericUpDowns.
        /// </summary>
        private void UpdateCoordinates()
        {
            Int32 i;
            for (i = 0; i < m_X.Length; i++)
            {
                m_X[i] = GetControlVal(m_CtrlArrayX[i]);
                m_Y[i] = GetControlVal(m_CtrlArrayY[i]);
            }
        }

        private double GetControlVal(Control c)
        {
            // Any control that is not a NumericUpDown is treated as a TextBox, and its text is
            // parsed with the current culture.
            NumericUpDown numericUpDown = c as NumericUpDown;
            if (null == numericUpDown)
            {
                TextBox textBox = c as TextBox;
                return Double.Parse(textBox.Text);
            }
            else
            {
                return (double)numericUpDown.Value;
            }
        }
        private void SetControlVal(Control c, string val)
        {
            NumericUpDown numericUpDown = c as NumericUpDown;
            if (null == numericUpDown)
            {
                TextBox textBox = c as TextBox;
                // Round-trips the text through double, so the box shows the number in standard
                // formatting, for example "100.0" becomes "100".
                textBox.Text = Double.Parse(val).ToString();
            }
            else
            {
                // AllowExponent accepts "G" output such as "1E+30". A value outside
                // Minimum/Maximum throws, which button_Read_Click catches. Setting Value also
                // triggers the truncation in numericUpDown_ValueChanged.
                numericUpDown.Value = Decimal.Parse(val, NumberStyles.Number | NumberStyles.AllowExponent);
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form. The finally block
        /// makes sure base.Dispose still runs if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {

                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
