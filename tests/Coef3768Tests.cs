/*
 * Exercises the Coef3768 main window end to end. Each test opens FormMain on a UI thread from
 * Ui.Run and fills numbered rows, each with a check box, an input box and an output box. It then
 * clicks a button inside Ui.Answering, which closes every message box that opens and returns their
 * texts. Results are read back through Row, which packs a row as input/output/on-off, and through
 * Drawn, which samples one pixel of the graph image. File tests hand a fresh temp path to the file
 * dialog and delete the file afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Coef3768;
using Xunit;

namespace Coef.Tests
{
    public class Coef3768Tests
    {
        /// <summary>
        /// The .coef file of the points (-15, -10), (50, 40.5) and (100, 100): 21 pairs, the last
        /// point repeated.
        /// </summary>
        private static readonly string[] CoefLines = new[] { "-01500", "-01000", "05000", "04050" }
            .Concat(Enumerable.Repeat(new[] { "10000", "10000" }, 19).SelectMany(pair => pair))
            .ToArray();

        private static FormMain Open()
        {
            FormMain form = new FormMain();
            // The form is shown so that the Focus calls in the tests can move focus between boxes;
            // a hidden control cannot take focus.
            form.Show();
            return form;
        }

        /// <summary>
        /// Controls are looked up by their name plus the row number, with rows counted from 1 to 21
        /// in these tests.
        /// </summary>
        private static CheckBox Check(Form form, int row) { return Ui.Find<CheckBox>(form, "checkBox" + row); }
        private static TextBox In(Form form, int row) { return Ui.Find<TextBox>(form, "textBox_In" + row); }
        private static TextBox Out(Form form, int row) { return Ui.Find<TextBox>(form, "textBox_Out" + row); }

        /// <summary>Checks the row and fills its boxes, as typed, without leaving them.</summary>
        private static void Enter(Form form, int row, string input, string output)
        {
            // The check goes first because it is what enables the row's two boxes, as the start
            // test shows.
            Check(form, row).Checked = true;
            In(form, row).Text = input;
            Out(form, row).Text = output;
        }

        private static List<string> Click(Form form, string button, params string[] fileNames)
        {
            // Each name in fileNames answers one file dialog in order; a click that opens more
            // dialogs than there are names fails on the empty queue, and Answering rethrows that
            // failure.
            return Ui.Answering(() => Ui.Find<Button>(form, button).PerformClick(), fileNames);
        }

        private static string Row(Form form, int row)
        {
            // Example: a checked row with input 50 and output 40.5 reads 50/40.5/on, and an empty
            // unchecked row reads //off.
            return $"{In(form, row).Text}/{Out(form, row).Text}/{(Check(form, row).Checked ? "on" : "off")}";
        }

        /// <summary>True once DrawGraph has painted the graph's image, which starts transparent.</summary>
        private static bool Drawn(Form form)
        {
            // Only the alpha at pixel (5, 5) is read, so any opaque paint at that corner counts as
            // drawn; the cast expects the image to be a Bitmap.
            return ((System.Drawing.Bitmap)Ui.Find<PictureBox>(form, "pictureBox_Graph").Image).GetPixel(5, 5).A == 255;
        }

        private static string TempFile()
        {
            // A new GUID per call keeps test files apart; the file is only named here, and the
            // test or the program creates it.
            return Path.Combine(Path.GetTempPath(), "coef3768-" + Guid.NewGuid().ToString("N") + ".coef");
        }

        [Fact]
        public void Start_OpensTheMainWindowWithItsRowsJoined()
        {
            string title = null;
            bool disabledUntilChecked = false;

            Ui.Start(typeof(FormMain).Assembly, main =>
            {
                title = main.Text;
                // Row 21 is the last row: its input box is read before and after checking to show
                // that the check enables both boxes.
                bool before = In(main, 21).Enabled;
                Check(main, 21).Checked = true;
                disabledUntilChecked = !before && In(main, 21).Enabled && Out(main, 21).Enabled;
                main.Close();
            });

            Assert.Equal("MS3768係数作成ソフト", title);
            Assert.True(disabledUntilChecked);
        }

        [Fact]
        public void Rows_ValidEditsAreAcceptedAndRedrawTheGraph()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                List<string> messages = Ui.Answering(() =>
                {
                    // Focusing the input box and then the output box leaves each in turn, so the
                    // leave handling of both runs inside Answering and any message would be
                    // recorded.
                    Enter(form, 1, "0", "0");
                    Enter(form, 2, "100", "90");
                    In(form, 2).Focus();
                    Out(form, 2).Focus();
                });

                Assert.Empty(messages);
                // No draw button is clicked, so the graph is painted by the valid edits alone.
                Assert.True(Drawn(form));
            });
        }

        /// <summary>
        /// The cases probe just past each end of the input band, -15 to 115, then a value equal to
        /// row 1's input, and finally an empty box, which passes without any message.
        /// </summary>
        [Theory]
        [InlineData("abc", "数字を入力してください")]
        [InlineData("115.01", "115より大きい値が入力されています")]
        [InlineData("-15.01", "-15より小さい値が入力されています")]
        [InlineData("20", "同じ値が存在します")]
        [InlineData("", null)]
        public void Rows_LeavingAnInputBoxChecksIt(string text, string message)
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                Enter(form, 1, "20", "10");
                Enter(form, 2, "", "");
                // Focus is placed before the text changes, so moving focus to the output box is
                // the single leave that triggers the check.
                In(form, 2).Focus();
                In(form, 2).Text = text;

                List<string> messages = Ui.Answering(() => Out(form, 2).Focus());

                Assert.Equal(message == null ? new string[0] : new[] { message }, messages);
                // A refused value is also shown in red; the empty case checks no color.
                if (message != null) { Assert.Equal(System.Drawing.Color.Red, In(form, 2).ForeColor); }
            });
        }

        [Fact]
        public void Draw_DrawsTheCheckedRows()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                // Rows need not be in input order; two checked rows are enough to draw.
                Enter(form, 1, "50", "40");
                Enter(form, 2, "0", "0");

                Assert.Empty(Click(form, "button_DrawGraph"));
                Assert.True(Drawn(form));
            });
        }

        [Fact]
        public void Draw_RefusesTooFewPointsAndEmptyBoxes()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                Enter(form, 1, "50", "40");
                // One checked row is refused as too few points, with a message and no drawing.
                Assert.Equal(new[] { "2点以上設定してください" }, Click(form, "button_DrawGraph"));

                // A checked row with an empty output box is refused with a different message, even
                // though two points are now checked.
                Enter(form, 2, "60", "");
                Assert.Equal(new[] { "値が入力されていません" }, Click(form, "button_DrawGraph"));
                Assert.False(Drawn(form));
            });
        }

        [Fact]
        public void Create_WritesTwentyOnePairsInInputOrder()
        {
            string path = TempFile();
            Ui.Run(() =>
            {
                FormMain form = Open();
                // The rows are entered as 50, -15, 100, but the file holds them sorted by input.
                // Each value is multiplied by 100 and written as five digits with its sign: 40.5
                // becomes 04050 and -15 becomes -01500. The last point repeats to fill pairs 4 to
                // 21.
                Enter(form, 1, "50", "40.5");
                Enter(form, 2, "-15", "-10");
                Enter(form, 3, "100", "100");

                // The temp path answers the save dialog.
                Assert.Empty(Click(form, "button_CreateFile", path));
            });

            // The file is read after Ui.Run returns, once the forms have been disposed.
            Assert.Equal(CoefLines, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void Read_LoadsThePointsAndUnchecksTheRepeatedPairs()
        {
            string path = TempFile();
            // The file is written with CRLF endings and a final newline, and holds the same lines
            // the create test expects.
            File.WriteAllText(path, string.Join("\r\n", CoefLines) + "\r\n");

            Ui.Run(() =>
            {
                FormMain form = Open();
                // Row 5 is filled before reading to show that the read clears rows beyond the
                // file's points.
                Enter(form, 5, "70", "70");

                Assert.Empty(Click(form, "button_ReadFile", path));
                Assert.Equal("-15/-10/on", Row(form, 1));
                Assert.Equal("50/40.5/on", Row(form, 2));
                Assert.Equal("100/100/on", Row(form, 3));
                // Rows 4 to 21 end empty and unchecked: the 19 repeats of (100, 100) collapse into
                // row 3.
                for (int row = 4; row <= 21; row++) { Assert.Equal("//off", Row(form, row)); }
                // Loading also redraws the graph without any click on the draw button.
                Assert.True(Drawn(form));
            });
            File.Delete(path);
        }

        [Fact]
        public void Sort_OrdersTheRowsByInputKeepingOutputsAndChecks()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                Enter(form, 1, "80", "90");
                Enter(form, 2, "20", "10");
                Enter(form, 3, "30", "35");
                // Row 3 is unchecked but is still sorted, and its check state moves with it.
                Check(form, 3).Checked = false;
                Enter(form, 4, "50", "40");

                Assert.Empty(Click(form, "button_Sort"));
                // Inputs 80, 20, 30, 50 become 20, 30, 50, 80, each output and check moving with
                // its input; empty row 5 stays after the filled rows.
                Assert.Equal("20/10/on", Row(form, 1));
                Assert.Equal("30/35/off", Row(form, 2));
                Assert.Equal("50/40/on", Row(form, 3));
                Assert.Equal("80/90/on", Row(form, 4));
                Assert.Equal("//off", Row(form, 5));
                Assert.True(Drawn(form));
            });
        }

        [Fact]
        public void Sort_RefusesAnInvalidBoxAndLeavesTheRows()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                Enter(form, 1, "80", "90");
                Enter(form, 2, "20", "abc");

                // The invalid output box stops the sort before any row moves, so both rows keep
                // their order and text.
                Assert.Equal(new[] { "数字を入力してください" }, Click(form, "button_Sort"));
                Assert.Equal("80/90/on", Row(form, 1));
                Assert.Equal("20/abc/on", Row(form, 2));
            });
        }

        [Fact]
        public void Limiter_ClampsBothEndsToTheOutputBand()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                Enter(form, 1, "0", "0");
                Enter(form, 2, "80", "80");
                Enter(form, 3, "100", "105");

                Assert.Empty(Click(form, "button_Limiter"));
                // The low end gets the flat run to the left edge; the high end moves onto its
                // crossing with 100%, and the flat run to the right edge is added.
                Assert.Equal("0/0/on", Row(form, 1));
                Assert.Equal("80/80/on", Row(form, 2));
                // From (80, 80) to (100, 105) the output rises 1.25 per unit of input, so it
                // reaches 100 at 80 + 20 / 1.25 = 96.
                Assert.Equal("96/100/on", Row(form, 3));
                // The added points go after the existing rows rather than in input order: -15
                // takes the low end's output 0, and 115 takes 100.
                Assert.Equal("-15/0/on", Row(form, 4));
                Assert.Equal("115/100/on", Row(form, 5));
                Assert.Equal("//off", Row(form, 6));
                Assert.True(Drawn(form));
            });
        }

        [Fact]
        public void Limiter_DroppingAnEndPointUnchecksTheRowItLeaves()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                Enter(form, 1, "-15", "0");
                Enter(form, 2, "80", "100");
                Enter(form, 21, "100", "110");

                // The neighbour already sits on 100%, so the high end is dropped and the list is
                // one entry shorter than the rows.
                Assert.Empty(Click(form, "button_Limiter"));
                // The low end already sits on input -15, so nothing is added on the left.
                Assert.Equal("-15/0/on", Row(form, 1));
                Assert.Equal("80/100/on", Row(form, 2));
                Assert.Equal("115/100/on", Row(form, 3));
                // Row 21's point becomes the right-edge run in row 3, and its old row ends empty
                // and unchecked.
                for (int row = 4; row <= 21; row++) { Assert.Equal("//off", Row(form, row)); }
                // Drawing afterwards shows no message, so no checked row is left with an empty
                // box.
                Assert.Empty(Click(form, "button_DrawGraph"));
            });
        }

        [Fact]
        public void Limiter_RefusesWhereNothingIsToCorrectOrAMiddlePointIsOutOfBand()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                Enter(form, 1, "0", "50");
                // One point is too few for the limiter, just as it is for drawing.
                Assert.Equal(new[] { "2点以上設定してください" }, Click(form, "button_Limiter"));

                Enter(form, 2, "100", "50");
                // Both ends have output 50, inside 0 to 100, so there is nothing to correct.
                Assert.Equal(new[] { "補正する点はありません" }, Click(form, "button_Limiter"));

                // Row 3 is a middle point by input value, not by row, since 50 lies between 0 and
                // 100; its output of 110 refuses the whole correction.
                Enter(form, 3, "50", "110");
                Assert.Equal(new[] { "両端以外の出力において0-100%を超える座標点がある為、座標点の補完を行いません" }, Click(form, "button_Limiter"));
                // The refusal leaves the offending row as it was typed.
                Assert.Equal("50/110/on", Row(form, 3));
            });
        }

        [Fact]
        public void Limiter_RefusesWhenTheAddedPointsExceedTheRows()
        {
            Ui.Run(() =>
            {
                FormMain form = Open();
                // All 21 rows hold the diagonal 0, 5, ..., 100. Both end outputs touch the band
                // but not the input edges -15 and 115, so points would have to be added, and no
                // row is free.
                for (int row = 1; row <= 21; row++) { Enter(form, row, $"{(row - 1) * 5}", $"{(row - 1) * 5}"); }

                Assert.Equal(new[] { "座標点数が最大数を超える為、座標点を補完できません" }, Click(form, "button_Limiter"));
            });
        }
    }
}
