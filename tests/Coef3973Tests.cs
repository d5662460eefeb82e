/*
 * Tests the Coef3973 program: a main window owning two input windows, the function-create and
 * linearize modes, and the .coef file round trip. Probe subclasses of the graph forms expose the
 * protected fit and the m_ref and m_din arrays. This lets SetCoordinates be checked by evaluating
 * the fitted polynomial at chosen inputs. SetPoints types only X1 to X5 and Y0 to Y6 into the
 * number boxes, so X[0] and X[6] are never typed. Dialogs and messages are answered through
 * Ui.Answering as in the other suite.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Coef3973;
using Xunit;

namespace Coef.Tests
{
    public class Coef3973Tests
    {
        private static readonly double[] X = { 0, 10, 30, 50, 70, 90, 100 };
        /// <summary>
        /// Bent rises ever faster over the same inputs, so its fit differs from the straight line X
        /// against X.
        /// </summary>
        private static readonly double[] Bent = { 0, 5, 15, 30, 50, 75, 100 };

        private class CreateFuncProbe : FormCreateFunc
        {
            /// <summary>
            /// Evaluates the coefficients from GetCoef at x, so each test can compare the fit with
            /// the points it was given.
            /// </summary>
            public double Fit(double x) { return calc_fit(GetCoef(), x); }
            /// <summary>
            /// m_ref and m_din are read after SetCoordinates to check the resampled points.
            /// </summary>
            public double[] Ref { get { return m_ref; } }
            public double[] Din { get { return m_din; } }
        }

        private class LinearizeProbe : FormLinearize
        {
            public double Fit(double x) { return calc_fit(GetCoef(), x); }
        }

        /// <summary>Sets X1..X5 and Y0..Y6 of an input window, as typed into its number boxes.</summary>
        private static void SetPoints(Form input, double[] x, double[] y)
        {
            // Values are cast to decimal because NumericUpDown.Value is decimal; a value outside a
            // box's Minimum or Maximum would throw here.
            for (int i = 1; i <= 5; i++) { Ui.Find<NumericUpDown>(input, "numericUpDown_X" + i).Value = (decimal)x[i]; }
            for (int i = 0; i <= 6; i++) { Ui.Find<NumericUpDown>(input, "numericUpDown_Y" + i).Value = (decimal)y[i]; }
        }

        private static List<string> Click(Form form, string button, params string[] fileNames)
        {
            // Each name in fileNames answers one file dialog in the order the dialogs open.
            return Ui.Answering(() => Ui.Find<Button>(form, button).PerformClick(), fileNames);
        }

        [Fact]
        public void Start_OpensTheMainWindowWithBothInputWindows()
        {
            string title = null;
            string[] inputs = null;

            Ui.Start(typeof(FormMain).Assembly, main =>
            {
                title = main.Text;
                // Both input windows are owned by the main window; sorting their titles makes the
                // check independent of the order in which they open.
                inputs = main.OwnedForms.OfType<FormInput>().Select(f => f.Text).OrderBy(t => t).ToArray();
                main.Close();
            });

            Assert.Equal("coef3973", title);
            Assert.Equal(new[] { "coef3973 リニアライズ", "coef3973 関数作成" }, inputs);
        }

        [Fact]
        public void Exit_HidesTheInputAndGraphAndShowsTheMainWindowAgain()
        {
            bool inputShown = false, mainHidden = false, graphShown = false;
            bool inputHidden = false, graphHidden = false, mainShown = false;

            Ui.Start(typeof(FormMain).Assembly, main =>
            {
                // The button shows the create-function input window and hides the main window; the
                // visible owned window is the one taken.
                Ui.Find<Button>(main, "button_Func").PerformClick();
                FormInput input = main.OwnedForms.OfType<FormInput>().Single(f => f.Visible);
                // Setting points brings up the graph form, which the next line finds as the single
                // open FormCreateFunc.
                SetPoints(input, X, X);
                FormCreateFunc graph = Application.OpenForms.OfType<FormCreateFunc>().Single();
                inputShown = input.Visible;
                mainHidden = !main.Visible;
                graphShown = graph.Visible;

                Ui.Find<Button>(input, "button_Exit").PerformClick();
                inputHidden = !input.Visible;
                graphHidden = !graph.Visible;
                mainShown = main.Visible;
                // Closing the main window ends the program: Start returns only then.
                main.Close();
            });

            Assert.True(inputShown && mainHidden && graphShown);
            Assert.True(inputHidden && graphHidden && mainShown);
        }

        [Fact]
        public void Func_FitsTheResampledPointsAndShowsTheError()
        {
            Ui.Run(() =>
            {
                FormInput input = new FormInput(FormInput.GraphMode.CREATE_FUNC);
                input.Show();
                SetPoints(input, X, X);
                // Straight points, X against X, are fitted exactly, so the error label reads zero
                // to two decimals.
                Assert.Empty(Click(input, "button_Execute"));
                FormCreateFunc graph = Application.OpenForms.OfType<FormCreateFunc>().Single();
                Assert.True(graph.Visible);
                Assert.Equal("誤差0.00%", Ui.Find<Label>(graph, "label_error").Text);

                // A fresh probe is fitted to Bent directly, without any input window.
                CreateFuncProbe probe = new CreateFuncProbe();
                Assert.True(probe.SetCoordinates(X, Bent));
                for (int i = 0; i < 7; i++)
                {
                    // m_ref is resampled in even steps of 100 / 6 (0, 16.67, 33.33, ...), and the
                    // fit passes through m_din at each step to 6 decimals.
                    Assert.Equal(100.0 * i / 6, probe.Ref[i], 9);
                    Assert.Equal(probe.Din[i], probe.Fit(probe.Ref[i]), 6);
                }
                // The largest deviation of the fit from the raw points.
                double error = X.Select((x, i) => Math.Abs(probe.Fit(x) - Bent[i])).Max();
                // The label shows that deviation with the same two-decimal format string.
                Assert.Equal(string.Format("誤差{0:F2}%", error), Ui.Find<Label>(probe, "label_error").Text);
            });
        }

        [Fact]
        public void Func_WarnsWhenXDoesNotRise()
        {
            Ui.Run(() =>
            {
                CreateFuncProbe probe = new CreateFuncProbe();
                // Two equal X values (30 and 30) make SetCoordinates return false.
                Assert.False(probe.SetCoordinates(new double[] { 0, 10, 30, 30, 70, 90, 100 }, X));

                // The boxes start with X1..X5 at 0.
                FormInput input = new FormInput(FormInput.GraphMode.CREATE_FUNC);
                input.Show();
                // The default boxes therefore fail the same way, raising a single warning on
                // execute.
                Assert.Equal(new[] { "設定値が異常です" }, Click(input, "button_Execute"));
            });
        }

        [Fact]
        public void Linearize_StraightPointsNeedNoCorrection()
        {
            Ui.Run(() =>
            {
                LinearizeProbe probe = new LinearizeProbe();
                Assert.True(probe.SetCoordinates(X, X));
                // In linearize mode, points on the diagonal give the identity: the fit returns
                // each v from 0 to 100 to 6 decimals.
                for (int v = 0; v <= 100; v += 5) { Assert.Equal(v, probe.Fit(v), 6); }
                // With no correction, both error labels stay empty and the caution label shows a
                // dash.
                Assert.Equal("", Ui.Find<Label>(probe, "label_error_plus").Text);
                Assert.Equal("", Ui.Find<Label>(probe, "label_error_minus").Text);
                Assert.Equal("-", Ui.Find<Label>(probe, "label_caution").Text);
            });
        }

        [Fact]
        public void Linearize_BentPointsShowTheSignedLargestError()
        {
            Ui.Run(() =>
            {
                LinearizeProbe probe = new LinearizeProbe();
                Assert.True(probe.SetCoordinates(X, Bent));
                string plus = Ui.Find<Label>(probe, "label_error_plus").Text;
                string minus = Ui.Find<Label>(probe, "label_error_minus").Text;
                // Exactly one of the two labels holds the error: the plus label when the largest
                // error is positive, the minus label otherwise.
                Assert.True(plus == "" ^ minus == "");
                // Joining the labels yields the filled one, which parses as a signed number of
                // size at least 0.001.
                double shown = double.Parse(plus + minus);
                Assert.True(plus == "" ? shown <= -0.001 : shown >= 0.001);

                // The correction maps the curve back onto the straight line at the raw points.
                Assert.Equal(50, probe.Fit(Bent[3]), 0);
            });
        }

        [Fact]
        public void Linearize_RefusesYNotRisingAndWarnsWhereTheCurveFalls()
        {
            Ui.Run(() =>
            {
                LinearizeProbe probe = new LinearizeProbe();
                // Y must rise strictly, so a repeated 15 is refused.
                Assert.False(probe.SetCoordinates(X, new double[] { 0, 5, 15, 15, 50, 75, 100 }));

                // These outputs rise throughout, with a jump to 100 at the end, and they are
                // accepted, yet the caution label is still set.
                Assert.True(probe.SetCoordinates(X, new double[] { 0, 1, 2, 3, 4, 5, 100 }));
                Assert.Equal("CAUTION!!", Ui.Find<Label>(probe, "label_caution").Text);
            });
        }

        [Fact]
        public void SaveAndRead_RoundTripTheCoefFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "coef3973-" + Guid.NewGuid().ToString("N") + ".coef");
            Ui.Run(() =>
            {
                FormInput input = new FormInput(FormInput.GraphMode.LINEARIZE);
                input.Show();
                SetPoints(input, X, Bent);
                // The temp path answers the save dialog.
                Assert.Empty(Click(input, "button_Save", path));

                string[] lines = File.ReadAllLines(path);
                // The file opens with a [MAGIC] section holding num=3973, then a [point] section
                // with X and Y of each point in turn; Y1=5 is Bent[1].
                Assert.Equal(new[] { "[MAGIC]", "num=3973", "[point]", "X0=0", "Y0=0", "X1=10", "Y1=5" }, lines.Take(7));
                Assert.Contains("Y6=100", lines);
                int coef = Array.IndexOf(lines, "[coef]");
                // The [coef] section holds keys coef0 to coef6; only their six-character prefixes
                // are checked, not their values.
                Assert.Equal(Enumerable.Range(0, 7).Select(i => "coef" + i + "="), lines.Skip(coef + 1).Take(7).Select(l => l.Substring(0, 6)));
                int keys = Array.IndexOf(lines, "[3973]");
                // The [3973] section starts with these ten fixed lines, which are compared as text
                // only.
                Assert.Equal(new[] { "5000=1", "5001=1", "6000=0", "7000=0", "7001=0", "8000=0", "8001=100", "9000=100", "9010=0", "902=0" },
                             lines.Skip(keys + 1).Take(10));
                // The eleventh line after [3973] carries coef0's value from its sixth character
                // on, the same text as after coef0= in [coef].
                Assert.Equal(lines[coef + 1].Substring(6), lines[keys + 11].Substring(5));

                // The boxes are changed before reading, so the read has to restore every one of
                // them.
                SetPoints(input, new double[] { 0, 12, 32, 52, 72, 92, 100 }, X);
                Assert.Empty(Click(input, "button_Read", path));
                // Read restores X1 to X5 and Y0 to Y6 exactly as they were saved.
                for (int i = 1; i <= 5; i++) { Assert.Equal((decimal)X[i], Ui.Find<NumericUpDown>(input, "numericUpDown_X" + i).Value); }
                for (int i = 0; i <= 6; i++) { Assert.Equal((decimal)Bent[i], Ui.Find<NumericUpDown>(input, "numericUpDown_Y" + i).Value); }
            });
            File.Delete(path);
        }

        [Fact]
        public void Read_TakesExponentValuesAndReportsAMissingKeyWithoutStoppingRedraws()
        {
            string path = Path.Combine(Path.GetTempPath(), "coef3973-" + Guid.NewGuid().ToString("N") + ".coef");
            List<string> lines = new List<string> { "[point]" };
            for (int i = 0; i < 7; i++) { lines.Add("X" + i + "=" + X[i]); lines.Add("Y" + i + "=" + Bent[i]); }
            // Y3 is written in exponent form, and it must still read back as 30.
            lines[lines.IndexOf("Y3=30")] = "Y3=3E+01";
            Ui.Run(() =>
            {
                FormInput input = new FormInput(FormInput.GraphMode.CREATE_FUNC);
                input.Show();
                File.WriteAllLines(path, lines);
                Assert.Empty(Click(input, "button_Read", path));
                Assert.Equal(30m, Ui.Find<NumericUpDown>(input, "numericUpDown_Y3").Value);

                // Without Y6 the read reports exactly one message instead of failing silently or
                // stopping.
                File.WriteAllLines(path, lines.Where(l => !l.StartsWith("Y6=")));
                Assert.Single(Click(input, "button_Read", path));
                // Reading is over, so an edit shows the graph again.
                Ui.Find<NumericUpDown>(input, "numericUpDown_Y6").Value = 90;
                Assert.True(Application.OpenForms.OfType<FormCreateFunc>().Single().Visible);
            });
            File.Delete(path);
        }
    }
}
