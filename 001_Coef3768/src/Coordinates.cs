using System;

namespace Coef3768
{
    public class Coordinates : IComparable<Coordinates>
    {
        private int m_x;
        /// <summary>
        /// X-координата точки рентгенографии
        /// </summary>
        public int x
        {
            get{return m_x;}
            set{m_x=value;}
        }

        private int m_y;
        /// <summary>
        /// Y-координата точки рентгенографии
        /// </summary>
        public int y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        private bool m_Enable;
        /// <summary>
        /// Принадлежа точки текущему пациенту
        /// </summary>
        public bool Enable
        {
            get {return m_Enable;}
            set {m_Enable=value;}
        }

        /// <summary>
        /// Orders points by x only; y and Enable are ignored, so points with equal x compare as
        /// equal.
        /// </summary>
        public virtual int CompareTo(Coordinates other)
        {
            return m_x.CompareTo(other.x);
        }

        /// <summary>
        /// Пересчет целочисленного значения точки рентгенографии в реальную дробную часть
        /// </summary>
        /// <param name="Val">Целочисленное значение точки рентгенографии</param>
        /// <returns>Возвращает дробное число полученное путем деления на 100</returns>
        public static decimal Convert(int Val)
        {
            // Decimal division keeps the hundredths exactly, so 12345 gives 123.45 with no binary
            // floating-point error.
            return Val / 100m;
        }
        /// <summary>
        /// Пересчет дробного значения точки рентгенографии в целочисленное
        /// </summary>
        /// <param name="Val">Дробное значение точки рентгенографии</param>
        /// <returns>Возвращает целочисленное число полученное путем умножения на 100</returns>
        public static int Convert(decimal Val)
        {
            Val = Val * 100;
            // Rounds half away from zero, so 1.005 scales to 100.5 and becomes 101, and -1.005
            // becomes -101; the default banker's rounding would give 100.
            Val = decimal.Round(Val, MidpointRounding.AwayFromZero);
            // Throws OverflowException when the scaled value falls outside the int range, meaning
            // inputs beyond about ±21,474,836.47.
            return decimal.ToInt32(Val);
        }
    }
}
