using System;

namespace Coef3973 {
	public partial class FormGraphBase {
		/// <summary>
		/// Fills coef[0..6] with the degree-6 polynomial through the 7 points (x[i], y[i]), so that
		/// calc_fit(coef, x[i]) gives y[i]. The 7x7 system of the points is solved directly by
		/// Gaussian elimination with partial pivoting; the normal equations would square its
		/// condition, with x^6 up to 1e12.
		/// </summary>
		protected void fit_coef(double[] x, double[] y, double[] coef) {
			int n = coef.Length;
			double[,] a = new double[n, n + 1];

			for(int i = 0; i < n; i++) {
				for(int j = 0; j < n; j++) {
					a[i, j] = Math.Pow(x[i], j);
				}
				a[i, n] = y[i];
			}

			for(int k = 0; k < n; k++) {
				int pivot = k;
				for(int i = k + 1; i < n; i++) {
					if(Math.Abs(a[i, k]) > Math.Abs(a[pivot, k])) {
						pivot = i;
					}
				}
				for(int j = k; j <= n; j++) {
					double tmp = a[k, j];
					a[k, j] = a[pivot, j];
					a[pivot, j] = tmp;
				}
				for(int i = k + 1; i < n; i++) {
					double f = a[i, k] / a[k, k];
					for(int j = k; j <= n; j++) {
						a[i, j] -= f * a[k, j];
					}
				}
			}

			for(int i = n - 1; i >= 0; i--) {
				double sum = a[i, n];
				for(int j = i + 1; j < n; j++) {
					sum -= a[i, j] * coef[j];
				}
				coef[i] = sum / a[i, i];
			}
		}
	}
}
