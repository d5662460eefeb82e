/*
 * Converts data coordinates to pixels by multiplying by pixels-per-unit factors; a negative sy
 * flips the Y axis so values grow upward.
 */
using System.Drawing;

internal class CScaleTransform {
	private double m_sx;
	private double m_sy;

	public CScaleTransform() {
	}

	public void SetScale(double sx, double sy, Image img) {
		SetScale(sx, sy, img.Width, img.Height);
	}

	public void SetScale(double sx, double sy, int width, int height) {
		m_sx = width / sx;
		m_sy = height / sy;
	}

	public float X(double x) {
		return (float) (x * m_sx);
	}

	public float Y(double y) {
		return (float) (y * m_sy);
	}
}
