// Replacement for the AquaGauge control (AquaControls), which no registry serves: a round dial
// from MinValue to MaxValue with a needle on Value, a red arc from ThresholdPercent of the range
// when EnableRedThreshold is set, and DialText and the value written under the centre.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AquaControls
{
    public class AquaGauge : UserControl
    {
        private const float AngoloInizio = 135f;
        private const float Ampiezza = 270f;

        private float _minValue;
        private float _maxValue;
        private float _value;
        private float _thresholdPercent;
        private float _recommendedValue;
        private float _glossiness;
        private bool _enableRedThreshold;
        private string _dialText;
        private Color _dialColor = Color.Lavender;

        public AquaGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public float MinValue { get { return _minValue; } set { _minValue = value; Invalidate(); } }

        public float MaxValue { get { return _maxValue; } set { _maxValue = value; Invalidate(); } }

        public float Value { get { return _value; } set { _value = value; Invalidate(); } }

        public float ThresholdPercent { get { return _thresholdPercent; } set { _thresholdPercent = value; Invalidate(); } }

        public float RecommendedValue { get { return _recommendedValue; } set { _recommendedValue = value; Invalidate(); } }

        public float Glossiness { get { return _glossiness; } set { _glossiness = value; Invalidate(); } }

        public bool EnableRedThreshold { get { return _enableRedThreshold; } set { _enableRedThreshold = value; Invalidate(); } }

        public string DialText { get { return _dialText; } set { _dialText = value; Invalidate(); } }

        public Color DialColor { get { return _dialColor; } set { _dialColor = value; Invalidate(); } }

        /// <summary>The needle's angle in degrees for a value, clamped to the dial.</summary>
        private float Angolo(float valore)
        {
            float range = _maxValue - _minValue;
            float frazione = range <= 0 ? 0 : (valore - _minValue) / range;
            frazione = Math.Max(0f, Math.Min(1f, frazione));
            return AngoloInizio + frazione * Ampiezza;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int lato = Math.Min(Width, Height) - 4;
            if (lato <= 10)
                return;
            var quadro = new Rectangle((Width - lato) / 2, (Height - lato) / 2, lato, lato);
            using (var fondo = new SolidBrush(_dialColor))
                g.FillEllipse(fondo, quadro);
            g.DrawEllipse(Pens.DimGray, quadro);

            var arco = Rectangle.Inflate(quadro, -lato / 10, -lato / 10);
            using (var penna = new Pen(Color.White, 3f))
                g.DrawArc(penna, arco, AngoloInizio, Ampiezza);
            if (_enableRedThreshold)
            {
                float inizioRosso = Ampiezza * Math.Max(0f, Math.Min(100f, _thresholdPercent)) / 100f;
                using (var rosso = new Pen(Color.Red, 5f))
                    g.DrawArc(rosso, arco, AngoloInizio + inizioRosso, Ampiezza - inizioRosso);
            }

            var centro = new PointF(quadro.X + lato / 2f, quadro.Y + lato / 2f);
            double rad = Angolo(_value) * Math.PI / 180.0;
            float raggio = lato * 0.38f;
            var punta = new PointF(centro.X + (float)(Math.Cos(rad) * raggio), centro.Y + (float)(Math.Sin(rad) * raggio));
            using (var ago = new Pen(Color.Black, 3f))
                g.DrawLine(ago, centro, punta);
            g.FillEllipse(Brushes.Black, centro.X - 5, centro.Y - 5, 10, 10);

            string testo = string.Format("{0:0.##} {1}", _value, _dialText);
            using (var formato = new StringFormat { Alignment = StringAlignment.Center })
                g.DrawString(testo, Font, Brushes.Black, new RectangleF(quadro.X, centro.Y + lato / 6f, lato, lato / 4f), formato);
        }
    }
}
