/*
 * Edits a table of 21 rows, each a checkbox that enables an input and an output text box, and
 * turns the checked rows into points drawn as a line graph. FormMain_Load ties each row's controls
 * together in ControlList. CheckTextVal and CheckAllTextValue validate the boxes,
 * CreateCoordinatesList reads one Coordinates per row, and DrawGraph sorts, filters and plots them
 * on the picture box bitmap. The buttons save the points to a .coef file, load one back, sort the
 * rows, or clip the outer segments to the output range through LimitOutput. The
 * CanCreateCoordinatesList flag is cleared while rows are filled in bulk, so checkbox events do
 * not redraw from a half-written table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Coef3768
{
	/// <summary>
	/// FormMain の概要の説明です。
	/// </summary>
	public partial class FormMain : Form
	{
		/// <summary>
		/// One table row. Its position in ControlList is the row index that CreateCoordinatesList
		/// and DisplayCoordinates use for list entries.
		/// </summary>
		protected class InputControl
		{
			public CheckBox Check;
			public TextBox TextIn;
			public TextBox TextOut;

			public void ClearText()
			{
				TextIn.Clear();
				TextOut.Clear();
			}
		}

		/// <summary>
		/// Static fields hold the list and comparison for Comparison, so they are shared by every
		/// caller with the same T. StableSort must set them just before each Array.Sort.
		/// </summary>
		protected struct IndexedCompare<T>
		{
			public static List<T> data;
			public static Comparison<T> compare;
			
			/// <summary>
			/// Compares two indices by the elements they refer to and breaks ties by the index
			/// itself, so equal elements keep their first order. With data [5, 3, 5], comparing 0
			/// and 2 gives 0, then 0 - 2 = -2, so index 0 stays first.
			/// </summary>
			public static int Comparison(int x, int y)
			{
				int num = compare(data[x], data[y]);
				return (num != 0) ? num : x - y;
			}
		}

		/// <summary>
		/// A VOID result means the box is empty. The focus events accept it, but CheckAllTextValue
		/// counts it as a failure.
		/// </summary>
		protected enum CheckTextResult
		{
			OK,
			OVER,
			UNDER,
			NOT_NUMBER,
			VOID,
			DUPLICATE
		}

		/// <summary>
		/// NOT_NECESSARY means the end point needs no clipping, or the end segment is flat.
		/// </summary>
		protected enum LimitResult
		{
			OK,
			NG,
			NOT_NECESSARY
		}

		protected enum LimitMode
		{
			UP,
			DOWN
		}

		protected List<InputControl> ControlList;
		/// <summary>
		/// When false, checkBox_CheckedChanged does not rebuild or redraw the graph.
		/// </summary>
		protected bool CanCreateCoordinatesList;

		public FormMain()
		{
			try
			{
				InitializeComponent();

				// DrawGraph draws into this bitmap, which matches the picture box size of 520 by
				// 520. On any failure the form is disposed and the exception is thrown again.
				pictureBox_Graph.Image = new Bitmap(pictureBox_Graph.Size.Width, pictureBox_Graph.Size.Height);

				CanCreateCoordinatesList = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			this.CausesValidation = false;

			CheckBox[] check = 
			{
				checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9, checkBox10,
				checkBox11, checkBox12, checkBox13, checkBox14, checkBox15, checkBox16, checkBox17, checkBox18, checkBox19, checkBox20,
				checkBox21, 
			};

			TextBox[] textIn = 
			{
				textBox_In1, textBox_In2, textBox_In3, textBox_In4, textBox_In5, textBox_In6, textBox_In7, textBox_In8, textBox_In9, textBox_In10,
				textBox_In11, textBox_In12, textBox_In13, textBox_In14, textBox_In15, textBox_In16, textBox_In17, textBox_In18, textBox_In19, textBox_In20,
				textBox_In21, 
			};

			TextBox[] textOut = 
			{
				textBox_Out1, textBox_Out2, textBox_Out3, textBox_Out4, textBox_Out5, textBox_Out6, textBox_Out7, textBox_Out8, textBox_Out9, textBox_Out10,
				textBox_Out11, textBox_Out12, textBox_Out13, textBox_Out14, textBox_Out15, textBox_Out16, textBox_Out17, textBox_Out18, textBox_Out19, textBox_Out20,
				textBox_Out21, 
			};

			ControlList = new List<InputControl>();

			// The three arrays are parallel, so index i joins checkbox i with input i and output
			// i.
			for (int i = 0; i < check.GetLength(0); i++)
			{
				InputControl inputControl = new InputControl();
				
				inputControl.Check = check[i];
				inputControl.TextIn = textIn[i];
				inputControl.TextOut = textOut[i];

				ControlList.Add(inputControl);
			}

			foreach (InputControl item in ControlList)
			{
				item.Check.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
				item.TextIn.Validated += new EventHandler(textBox_Validated);
				item.TextIn.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
				item.TextIn.TextChanged += new System.EventHandler(textBox_TextChanged);
				item.TextOut.Validated += new EventHandler(textBox_Validated);
				item.TextOut.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
				item.TextOut.TextChanged += new System.EventHandler(textBox_TextChanged);

				// Boxes start disabled; checkBox_CheckedChanged enables them when their row is
				// checked.
				item.TextIn.Enabled = false;
				item.TextOut.Enabled = false;
			}
		}

		private void button_CreateFile_Click(object sender, System.EventArgs e)
		{
			string errText = null;

			if (CheckAllTextValue(true, ref errText) != CheckTextResult.OK)
			{
				MessageBox.Show(errText, "Coef3768", MessageBoxButtons.OK);
				return;
			}

			// DrawGraph sorts this list in place and removes the unchecked entries. After the call
			// the list holds only the enabled points, in order.
			List<Coordinates> list = CreateCoordinatesList();

			if (!DrawGraph(list, ref errText))
			{
				MessageBox.Show(errText, "Coef3768", MessageBoxButtons.OK);
				return;
			}

			int pointCount = list.Count;
			// Pads the list back to one entry per row by repeating the last point. With 5 points
			// and 21 rows, 16 copies are added, for 21 pairs.
			for (int i = 0; i < ControlList.Count - pointCount; i++)
			{
				list.Add(list[pointCount - 1]);
			}

			string text = null;
			foreach (Coordinates item in list)
			{
				// Each point gives two lines, x then y, zero-padded to five digits by D5. A
				// negative value such as -1500 is written as -01500.
				text += string.Format("{0:D5}\r\n{1:D5}\r\n", item.x, item.y);
			}

			SaveFileDialog saveFileDialog = new SaveFileDialog();
			
			saveFileDialog.FileName = "*.coef";
			saveFileDialog.Filter = "3973fit file|*.coef";
			saveFileDialog.RestoreDirectory = true;
			
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				StreamWriter writer = null;
				try
				{
					writer = new StreamWriter(saveFileDialog.FileName);
					writer.AutoFlush = true;
					writer.Write(text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Coef3768", MessageBoxButtons.OK);
					return;
				}
				finally
				{
					try
					{
						if (writer != null)
						{
							writer.Close();
						}
					}
					catch (Exception)
					{
					}
				}
			}
		}

		private void button_ReadFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			
			openFileDialog.FileName = "*.coef";
			openFileDialog.Filter = "すべてのファイル (*.*)|*.*|3973 fit file (*.coef)|*.coef";
			openFileDialog.FilterIndex = 2;
			openFileDialog.RestoreDirectory = true;
			
			if (openFileDialog.ShowDialog() != DialogResult.OK) { return; }
			
			// Clears the flag so the Checked changes below do not redraw the graph before the
			// table is fully read.
			CanCreateCoordinatesList = false;

			foreach (InputControl item in ControlList)
			{
				item.TextIn.Clear();
				item.TextOut.Clear();
			}

			StreamReader reader = null;
			string mes = null;
			string errText = null;
			
			try
			{
				reader = new StreamReader(openFileDialog.FileName);
				
				foreach (InputControl item in ControlList)
				{
					// The row is checked while its boxes are still empty, so the validation run by
					// checkBox_CheckedChanged finds VOID and shows no message.
					item.Check.Checked = true;
					// Lines are read in pairs per row. Once the file ends, ReadLine gives null,
					// IsNumeric rejects it, and the remaining rows are left unchecked.
					string inText = reader.ReadLine();
					string outText = reader.ReadLine();
					
					if (IsNumeric(inText) == true)
					{
						// A line that parses as a double but not as an int, such as "12.5", passes
						// IsNumeric but GetInt turns it into 0.
						decimal inVal = Coordinates.Convert(GetInt(inText));
						
						item.TextIn.Text = $"{inVal}";
						
						if (CheckDuplicateInputVal(item.TextIn, ref mes) == true)
						{
							// An input equal to one in an earlier checked row clears the input,
							// unchecks the row and skips its output line, so the output box stays
							// empty.
							item.Check.Checked = false;
							item.TextIn.Clear();
							continue;
						}
					}
					else
					{
						item.Check.Checked = false;
					}

					if (IsNumeric(outText) == true)
					{
						decimal outVal = Coordinates.Convert(GetInt(outText));
						item.TextOut.Text = $"{outVal}";
					}
					else
					{
						item.Check.Checked = false;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Coef3768", MessageBoxButtons.OK);
				return;
			}
			finally
			{
				// Runs even when reading fails, so later checkbox changes redraw again.
				CanCreateCoordinatesList = true;

				if (reader != null)
				{
					reader.Close();
				}
			}

			// Validates the loaded table, moving focus to the first bad box, and redraws only if
			// every checked row is valid.
			if (CheckAllTextValue(true, ref errText) == CheckTextResult.OK)
			{
				List<Coordinates> list = CreateCoordinatesList();
				DrawGraph(list, ref errText);
			}
			else
			{
				MessageBox.Show(errText, "Coef3768", MessageBoxButtons.OK);
			}
		}

		private void button_DrawGraph_Click(object sender, EventArgs e)
		{
			const bool SUCCESS = true;
			List<Coordinates> coodList = null;
			string errMsg = null;

			if (CheckAllTextValue(true, ref errMsg) == CheckTextResult.OK)
			{
				coodList = CreateCoordinatesList();

				// Returns on success. Otherwise errMsg holds whichever message came from
				// validation or from DrawGraph.
				if (DrawGraph(coodList, ref errMsg) == SUCCESS) { return; }
			}

			MessageBox.Show(errMsg, "Coef3768", MessageBoxButtons.OK);
		}

		private void button_Limiter_Click(object sender, System.EventArgs e)
		{
			List<Coordinates> list = null;
			string errMsg = null;

			if (CheckAllTextValue(true, ref errMsg) == CheckTextResult.OK)
			{
				// DOWN runs before UP on the same list. Each LimitOutput call re-sorts its own
				// copy, so UP sees any point DOWN added or moved.
				list = CreateCoordinatesList();

				// 左1点目が出力範囲外の場合 リミッタ機能で調整
				LimitResult down = LimitOutput(list, LimitMode.DOWN, ref errMsg);

				// 右最終点が出力範囲外の場合 リミッタ機能で調整
				LimitResult up = LimitOutput(list, LimitMode.UP, ref errMsg);

				if (down == LimitResult.NG || up == LimitResult.NG)
				{
					MessageBox.Show(errMsg, "Coef3768", MessageBoxButtons.OK);
					return;
				}
				else if (down == LimitResult.NOT_NECESSARY && up == LimitResult.NOT_NECESSARY)
				{
					MessageBox.Show(errMsg, "Coef3768", MessageBoxButtons.OK);
					return;
				}
				else if (list.Count > ControlList.Count)
				{
					MessageBox.Show("座標点数が最大数を超える為、座標点を補完できません", "Coef3768", MessageBoxButtons.OK);
					return;
				}
				else
				{
					DisplayCoordinates(list);
					DrawGraph(list, ref errMsg);
				}
			}
			else
			{
				MessageBox.Show(errMsg, "Coef3768", MessageBoxButtons.OK);
			}
		}

		private void button_Sort_Click(object sender, System.EventArgs e)
		{
			List<Coordinates> list = null;
			string errMsg = null;

			if (CheckAllTextValue(true, ref errMsg) != CheckTextResult.OK)
			{
				MessageBox.Show(errMsg, "Coef3768", MessageBoxButtons.OK);
				return;
			}

			// One entry per row; rows with equal inputs, and the empty ones (99999), keep their
			// order.
			list = CreateCoordinatesList();
			StableSort(list, (a, b) => a.CompareTo(b));

			// Writes the sorted order back into the rows, so the table order itself changes.
			DisplayCoordinates(list);
			DrawGraph(list, ref errMsg);
		}

		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
			TextBox[] boxes;
			TextBox textBox;
			bool isInput;
			int i;
			const bool CHECK = true;
			bool alrtFlg = false;
			string errText = null;
			string errMsg = null;
			List<Coordinates> list = null;

			foreach (InputControl item in ControlList)
			{
				// Only the row whose checkbox raised the event is handled. The input box is
				// checked for duplicates and the output box is not.
				if (item.Check == (CheckBox)sender)
				{
					boxes = new TextBox[] { item.TextIn, item.TextOut, };

					for (i = 0; i < boxes.Length; i++)
					{
						textBox = boxes[i];
						
						if (item.Check.Checked == CHECK)
						{
							textBox.Enabled = true;
							isInput = item.TextIn == textBox;
							CheckTextResult result = CheckTextVal(textBox, isInput, ref errText);
							
							switch (result)
							{
								case CheckTextResult.OK: break;
								case CheckTextResult.VOID: break;
								default:
								{
									alrtFlg = true;
									textBox.Focus();
									textBox.ForeColor = Color.Red;
									MessageBox.Show(errText, "Coef3768", MessageBoxButtons.OK);
									break;
								}
							}
						}
						else
						{
							textBox.Enabled = false;
						}
					}
				}
			}

			// Skipped during bulk fills and after an error message. The result of DrawGraph is not
			// used here, so a table with fewer than two points redraws nothing and shows nothing.
			if (CanCreateCoordinatesList && !alrtFlg)
			{
				list = CreateCoordinatesList();
				DrawGraph(list, ref errMsg);
			}
		}

		private void textBox_Validated(object sender, EventArgs e)
		{
			List<Coordinates> list = null;
			string errMsg = null;

			// Passes false so a failing box elsewhere does not take the focus from the box the
			// user just left.
			if (CheckAllTextValue(false, ref errMsg) == CheckTextResult.OK)
			{
				list = CreateCoordinatesList();
				DrawGraph(list, ref errMsg);
			}
		}

		private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			CheckTextResult result;
			bool isInput;
			string errText = null;

			isInput = false;
			foreach (InputControl item in ControlList)
			{
				if (item.TextIn == textBox)
				{
					isInput = true;
				}
			}
			
			result = CheckTextVal(textBox, isInput, ref errText);

			switch (result)
			{
				case CheckTextResult.OK: break;
				case CheckTextResult.VOID: break;
				default:
				{
					// Cancelling keeps the focus in the bad box. An empty box is allowed, so the
					// user can leave it blank.
					e.Cancel = true;
					textBox.ForeColor = Color.Red;
					MessageBox.Show(errText, "Coef3768", MessageBoxButtons.OK);
					break;
				}
			}
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			TextBox textBox = (TextBox)sender;

			// Clears the red error colour as soon as the text is edited.
			textBox.ForeColor = Control.DefaultForeColor;
		}

		protected override void WndProc(ref Message m)
		{
			const int SC_CLOSE = 0xF060;
			const int WM_SYSCOMMAND = 0x112;

			if (m.Msg == WM_SYSCOMMAND)
			{
				// The low four bits of the command are used by the system, so they are masked off.
				if ((m.WParam.ToInt32() & 0xFFF0) == SC_CLOSE)
				{
					// Validating handlers that cancel would keep the focus in a bad box and block
					// the close. Turning off AutoValidate lets the window close anyway.
					AutoValidate = AutoValidate.Disable;
				}
			}

			base.WndProc(ref m);
		}

		protected bool DrawGraph(List<Coordinates> list, ref string errMsg)
		{
			// Sorts and filters the caller's own list. Sorting comes first because the loops below
			// join neighbouring points and use the first two and last two for the end lines.
			list.Sort();
			int i;
			for (i = list.Count - 1; i >= 0; i--)
			{
				if (!list[i].Enable) { list.Remove(list[i]); }
			}

			// Two points are the least that define the end lines drawn at the end of this method.
			if (list.Count < 2)
			{
				errMsg = "2点以上設定してください";
				return false;
			}

			foreach (Coordinates item in list)
			{
				// 99999 is the value CreateCoordinatesList gives an empty box.
				if (item.x == 99999 || item.y == 99999)
				{
					errMsg = "値が入力されていません";
					return false;
				}
			}

			Graphics graph = Graphics.FromImage(pictureBox_Graph.Image);
			Pen pen = new Pen(Color.Lime, 1.0f);
			graph.Clear(Color.White);

			// 画像幅格納
			int width = pictureBox_Graph.Image.Width;

			// 画像高さ格納
			int height = pictureBox_Graph.Image.Height;

			int PEN_WIDTH = 3;

			// グラフ枠描画
			graph.DrawLine(pen, 0, 0, 0, height);
			graph.DrawLine(pen, 0, 0, width, 0);
			// The right and bottom lines are moved in by PEN_WIDTH so they fall inside the bitmap.
			graph.DrawLine(pen, width - PEN_WIDTH, 0, width - PEN_WIDTH, height);
			graph.DrawLine(pen, 0, height - PEN_WIDTH, width, height - PEN_WIDTH);

			// Y座標の原点を一番下に移動
			graph.TranslateTransform(0, height - PEN_WIDTH);

			// 座標最小値格納(Y)(X)
			int coodMinX = -1500;
			int coodMinY = -1500;

			// 座標最大値格納(X)
			int coodMaxX = 11500;

			// 座標最大値格納
			int MAX = 13000;

			// 座標の縮尺設定とY座標の反転
			graph.ScaleTransform((float)(width - PEN_WIDTH) / MAX, -(float)(height - PEN_WIDTH) / MAX);

			// グラフエリアを移動
			graph.TranslateTransform(-coodMinX, -coodMinY);

			// 格子を引いていく
			for (int j = -10; j < 115; j += 10)
			{
				// Grid lines every 1000 units, from -1000 to 11000, in both directions. The
				// transforms above scale 13000 units to width - 3 pixels and shift by 1500, so
				// with a width of 520, x = -1500 lands at pixel 0 and x = 11500 at pixel 517.
				graph.DrawLine(pen, j * 100, coodMinY, j * 100, MAX);
				graph.DrawLine(pen, coodMinX, j * 100, MAX, j * 100);
			}

			// 赤線描画
			pen.Color = Color.Red;

			int ZERO = 0;
			int FULL_SCALE = 100 * 100;

			// 格子を引いていく
			graph.DrawLine(pen, ZERO, coodMinY, ZERO, MAX);
			// Red lines mark 0 and 10000 on both axes. 0 and 10000 are the hMin and hMax output
			// bounds used by LimitOutput.
			graph.DrawLine(pen, FULL_SCALE, coodMinY, FULL_SCALE, MAX);
			graph.DrawLine(pen, coodMinX, ZERO, MAX, ZERO);
			graph.DrawLine(pen, coodMinX, FULL_SCALE, MAX, FULL_SCALE);


			// Starting with last equal to list[0] makes the first solid segment zero length. Every
			// point also gets a dashed drop line to y = 0.
			Coordinates last = list[0];
			foreach (Coordinates item in list)
			{
				pen.Color = Color.Magenta;
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				pen.DashPattern = new float[] { 3.025f, 3.025f };
				graph.DrawLine(pen, item.x, item.y, item.x, ZERO);

				pen.Color = Color.Black;
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
				graph.DrawLine(pen, last.x, last.y, item.x, item.y);

				last = item;
			}

			decimal span, offset;
			decimal edgeY;

			// Extends the first segment to the left edge at -1500 and the last segment to 11500.
			// GetSpanOffset divides by the x difference, so the two points it is given must have
			// different x values.
			GetSpanOffset(list[0], list[1], out span, out offset);
			edgeY = coodMinX * span + offset;
			graph.DrawLine(pen, coodMinX, (float)edgeY, list[0].x, list[0].y);

			int lastIndex = list.Count - 1;
			
			GetSpanOffset(list[lastIndex - 1], list[lastIndex], out span, out offset);
			edgeY = coodMaxX * span + offset;
			graph.DrawLine(pen, coodMaxX, (float)edgeY, list[lastIndex].x, list[lastIndex].y);

			pictureBox_Graph.Refresh();

			pen.Dispose();
			graph.Dispose();
			return true;
		}

		/// <summary>
		/// Returns one entry per row, in row order, unchecked rows included. Text that fails to
		/// parse becomes 0 through GetDecimal.
		/// </summary>
		protected List<Coordinates> CreateCoordinatesList()
		{
			Coordinates coordinates = null;
			List<Coordinates> list = null;

			list = new List<Coordinates>();
			foreach (InputControl item in ControlList)
			{
				coordinates = new Coordinates();
				if (item.TextIn.TextLength != 0)
				{
					coordinates.x = Coordinates.Convert(GetDecimal(item.TextIn.Text));
				}
				else
				{
					coordinates.x = 99999;
				}
				if (item.TextOut.TextLength != 0)
				{
					coordinates.y = Coordinates.Convert(GetDecimal(item.TextOut.Text));
				}
				else
				{
					coordinates.y = 99999;
				}
				coordinates.Enable = item.Check.Checked;
				list.Add(coordinates);
			}
			return list;
		}

		/// <summary>
		/// Finds the end point and its neighbour in a sorted copy of the enabled points, but
		/// changes the caller's list. The copy holds the same Coordinates objects, so
		/// list.IndexOf(end) finds them. Example for DOWN: end (0, -500) and neighbour (1000, 2000)
		/// give span 2.5 and offset -500. The value at -1500 is -4250, so limitY is 0 and the
		/// crossing is x = 500 / 2.5 = 200. The end becomes (200, 0) and (-1500, 0) is added.
		/// </summary>
		protected LimitResult LimitOutput(List<Coordinates> list, LimitMode mode, ref string errMsg)
		{
			List<Coordinates> coodList = null;
			Coordinates neighbour = null;
			Coordinates crossing = null;
			Coordinates end = null;
			Coordinates edge = null;
			int edgeX = default;
			int limitY = default;
			int index = default;

			coodList = new List<Coordinates>(list);
			coodList.Sort();
			int i;
			for (i = coodList.Count - 1; i >= 0; i--)
			{
				if (!coodList[i].Enable) { coodList.Remove(coodList[i]); }
			}

			if (coodList.Count < 2)
			{
				errMsg = "2点以上設定してください";
				return LimitResult.NG;
			}

			// Only the two outer points may lie outside 0 to 10000.
			for (int j = 1; j < coodList.Count - 1; j++)
			{
				if (coodList[j].y < 0 || coodList[j].y > 10000)
				{
					errMsg = "両端以外の出力において0-100%を超える座標点がある為、座標点の補完を行いません";
					return LimitResult.NG;
				}
			}

			int deMax = 11500;
			int deMin = -1500;
			int hMax = 10000;
			int hMin = 0;

			switch (mode)
			{
				case LimitMode.UP:
					neighbour = coodList[coodList.Count - 2];
					end = coodList[coodList.Count - 1];
					edgeX = deMax;
					break;
				case LimitMode.DOWN:
					neighbour = coodList[1];
					end = coodList[0];
					edgeX = deMin;
					break;
			}

			// The end already sits on the edge with an in-range output.
			if ((end.x == edgeX) && (end.y <= hMax && end.y >= hMin))
			{
				errMsg = "補正する点はありません";
				return LimitResult.NOT_NECESSARY;
			}

			decimal span;
			decimal offset;
			GetSpanOffset(neighbour, end, out span, out offset);
			
			// A flat segment keeps end.y all the way to the edge.
			if (span == 0)
			{
				errMsg = "補正する点はありません";
				return LimitResult.NOT_NECESSARY;
			}

			// Picks the bound the extended line reaches at the edge. Going left, a falling slope
			// rises, so DOWN with span < 0 clips at hMax. UP with span > 0 clips at hMax as well.
			switch (mode)
			{
				case LimitMode.DOWN:
					if (span < 0)
					{
						limitY = hMax;
					}
					else
					{
						limitY = hMin;
					}

					break;
				case LimitMode.UP:
					if (span > 0)
					{
						limitY = hMax;
					}
					else
					{
						limitY = hMin;
					}

					break;
			}

			decimal y = edgeX * span + offset;
			
			if (y <= hMax && y >= hMin)
			{
				errMsg = "補正する点はありません";
				return LimitResult.NOT_NECESSARY;
			}

			y = limitY;
			decimal x = (y - offset) / span;
			crossing = new Coordinates();
			crossing.x = decimal.ToInt32(decimal.Round(x, MidpointRounding.AwayFromZero));
			crossing.y = decimal.ToInt32(decimal.Round(y, MidpointRounding.AwayFromZero));
			crossing.Enable = true;

			if (end.y > hMax || end.y < hMin)
			{
				// If the neighbour already lies on a bound, the end is removed instead of being
				// moved to the crossing.
				if (neighbour.y == hMax || neighbour.y == hMin)
				{
					list.Remove(end);
				}
				else
				{
					index = list.IndexOf(end);
					list[index].x = crossing.x;
					list[index].y = crossing.y;
				}
			}
			else if (end.y > hMin && end.y < hMax)
			{
				// An end strictly inside the range keeps its place and the crossing is added as a
				// new point. An end exactly on 0 or 10000 matches neither branch and gets only the
				// edge point.
				if (RewriteCoordinates(list, crossing.x, crossing.y) != true)
				{
					list.Add(crossing);
				}
			}

			// Holds the clipped output flat from the crossing out to the edge.
			edge = new Coordinates();
			edge.x = edgeX;
			edge.y = limitY;
			edge.Enable = true;

			if (RewriteCoordinates(list, edge.x, edge.y) != true)
			{
				list.Add(edge);
			}

			return LimitResult.OK;
		}

		/// <summary>
		/// Reuses the first unchecked entry in place, so the list keeps one entry per row. Returns
		/// false when every entry is enabled, and the caller then appends, making the list longer.
		/// </summary>
		protected bool RewriteCoordinates(List<Coordinates> list, int x, int y)
		{
			foreach (Coordinates item in list)
			{
				if (!item.Enable)
				{
					item.x = x;
					item.y = y;
					item.Enable = true;
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Writes list[i] into row i, so list must not be longer than ControlList. The rows past the
		/// end of a shorter list are left empty and unchecked.
		/// </summary>
		protected void DisplayCoordinates(List<Coordinates> list)
		{
			// Text is written before Checked in each row, so the validation fired by the Checked
			// change sees the new values. The flag stops each of those events from redrawing.
			CanCreateCoordinatesList = false;
			foreach (InputControl item in ControlList)
			{
				item.ClearText();
			}
			for (int i = 0; i < list.Count; i++)
			{
				// 99999 markers are shown as empty boxes.
				if (list[i].x != 99999)
				{
					ControlList[i].TextIn.Text = $"{Coordinates.Convert(list[i].x)}";
				}
				if (list[i].y != 99999)
				{
					ControlList[i].TextOut.Text = $"{Coordinates.Convert(list[i].y)}";
				}
				ControlList[i].Check.Checked = list[i].Enable;
			}
			for (int i = list.Count; i < ControlList.Count; i++)
			{
				ControlList[i].Check.Checked = false;
			}
			CanCreateCoordinatesList = true;
		}

		/// <summary>
		/// List.Sort is not stable, so this sorts an index array with ties broken by index and then
		/// rebuilds the list from a copy.
		/// </summary>
		protected void StableSort<T>(List<T> list, Comparison<T> comp)
		{
			int[] indices = new int[list.Count];

			List<T> copy = new List<T>(list);

			for (int i = 0; i < indices.Length; i++)
			{
				indices[i] = i;
			}

			IndexedCompare<T>.data = copy;
			IndexedCompare<T>.compare = comp;

			Array.Sort(indices, IndexedCompare<T>.Comparison);
			for (int i = 0; i < indices.Length; i++)
			{
				list[i] = copy[indices[i]];
			}
		}

		/// <summary>
		/// Returns true at the first other checked row whose input converts to the same value, so
		/// "5" and "5.0" count as equal. Returns false when the box's own text is not numeric.
		/// </summary>
		protected bool CheckDuplicateInputVal(TextBox textBox, ref string errMsg)
		{
			const bool CHECK = true;

			if (IsNumeric(textBox.Text) != CHECK) { return false; }

			int inputNum1 = Coordinates.Convert(GetDecimal(textBox.Text));
			
			foreach (InputControl item in ControlList)
			{
				if (item.TextIn == textBox) { continue; }
				if (IsNumeric(item.TextIn.Text) != CHECK) { continue; }
				if (item.Check.Checked != CHECK) { continue; }
				
				int inputNum2 = Coordinates.Convert(GetDecimal(item.TextIn.Text));
				
				if (inputNum1 == inputNum2)
				{
					errMsg = "同じ値が存在します";
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Checks both boxes of every checked row and marks each failing box red. Only the first
		/// failure's message and result are returned, and only that box gets the focus.
		/// </summary>
		protected CheckTextResult CheckAllTextValue(bool moveFocus, ref string errMsg)
		{
			const bool CHECK = true;
			TextBox textBox = null;
			bool isInput;
			int i;
			CheckTextResult result;
			bool alrtFlg = false;
			CheckTextResult firstResult = CheckTextResult.OK;
			TextBox[] boxes;
			string errText = null;

			foreach (InputControl item in ControlList)
			{
				if (item.Check.Checked != CHECK) { continue; }

				boxes = new TextBox[] { item.TextIn, item.TextOut, };

				for (i = 0; i < boxes.Length; i++)
				{
					textBox = boxes[i];

					isInput = item.TextIn == textBox;
					result = CheckTextVal(textBox, isInput, ref errText);
					
					if (result != CheckTextResult.OK)
					{
						if (!alrtFlg)
						{
							if (moveFocus) { textBox.Focus(); }
							
							errMsg = errText;
							alrtFlg = true;
							firstResult = result;
						}

						textBox.ForeColor = Color.Red;
					}
				}
			}

			return firstResult;
		}

		/// <summary>
		/// Checks run in order: empty, not numeric, above 115, below -15, then a duplicate check
		/// for input boxes only. "120" gives OVER before any duplicate check.
		/// </summary>
		protected CheckTextResult CheckTextVal(TextBox textBox, bool checkDuplicate, ref string errMsg)
		{
			const int DEC_MAX = 115;
			const int DEC_MIN = -15;
			decimal outVal = 0m;

			if (textBox.Text.Length == 0)
			{
				errMsg = "値が入力されていません";
				return CheckTextResult.VOID;
			}

			if (decimal.TryParse(textBox.Text, out outVal) == true)
			{
				if (outVal > DEC_MAX)
				{
					errMsg = $"{DEC_MAX}より大きい値が入力されています";
					return CheckTextResult.OVER;
				}

				if (outVal < DEC_MIN)
				{
					errMsg = $"{DEC_MIN}より小さい値が入力されています";
					return CheckTextResult.UNDER;
				}
			}
			else
			{
				errMsg = "数字を入力してください";
				return CheckTextResult.NOT_NUMBER;
			}

			if (checkDuplicate && CheckDuplicateInputVal(textBox, ref errMsg) == true)
			{
				return CheckTextResult.DUPLICATE;
			}

			return CheckTextResult.OK;
		}

		/// <summary>
		/// Gives the line y = span * x + offset through both points. For (0, -500) and (1000,
		/// 2000): span = -2500 / -1000 = 2.5 and offset = -500. Equal x values raise
		/// DivideByZeroException.
		/// </summary>
		protected void GetSpanOffset(Coordinates c1, Coordinates c2, out decimal span, out decimal offset)
		{
			decimal div = c1.x - c2.x;
			span = (c1.y - c2.y) / div;
			offset = c1.y - c1.x * span;
		}

		protected decimal GetDecimal(string text)
		{
			decimal output;

			// When parsing fails, TryParse sets output to 0, so bad text reads as 0.
			decimal.TryParse(text, out output);

			return output;
		}

		protected int GetInt(string text)
		{
			int output;

			int.TryParse(text, out output);

			return output;
		}

		protected bool IsNumeric(string text)
		{
			double num;

			// Parses as double, so it accepts text such as "12.5" that GetInt then reads as 0.
			return double.TryParse(text, out num);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Disposes the designer components first, and the finally block still disposes
					// the form if that throws.
					components?.Dispose();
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
