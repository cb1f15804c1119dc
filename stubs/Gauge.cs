// Replacement, written for this project, of the Infragistics gauge control (not to be had here): paints each linear
// gauge's background, its scale from 0 to the axis end, the labels, the bar markers and the annotations' texts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.Win.UltraWinGauge
{
	public class UltraGauge : Control
	{
		public UltraGauge()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			Gauges = new SubObjectsCollection<Gauge>(Invalidate);
		}

		public SubObjectsCollection<Gauge> Gauges { get; }

		public List<GaugeAnnotation> Annotations { get; } = new List<GaugeAnnotation>();

		protected override void OnPaint(PaintEventArgs e)
		{
			foreach (Gauge gauge in Gauges)
			{
				gauge.Paint(e.Graphics, ClientRectangle);
			}
			foreach (GaugeAnnotation annotation in Annotations)
			{
				annotation.Paint(e.Graphics);
			}
		}
	}
}

namespace Infragistics.UltraGauge.Resources
{
	public enum LinearOrientation { Vertical }

	public abstract class BrushElement
	{
		internal abstract Brush CreateBrush(RectangleF bounds);
	}

	public class SolidFillBrushElement : BrushElement
	{
		public Color Color { get; set; }

		internal override Brush CreateBrush(RectangleF bounds)
		{
			return new SolidBrush(Color);
		}
	}

	public class SimpleGradientBrushElement : BrushElement
	{
		public Color StartColor { get; set; }

		public Color EndColor { get; set; }

		internal override Brush CreateBrush(RectangleF bounds)
		{
			return new LinearGradientBrush(bounds, StartColor, EndColor, 0f);
		}
	}

	public class ColorStop
	{
		public Color Color { get; set; }

		public float Stop { get; set; }
	}

	public class MultiStopLinearGradientBrushElement : BrushElement
	{
		public List<ColorStop> ColorStops { get; } = new List<ColorStop>();

		public float Angle { get; set; }

		internal override Brush CreateBrush(RectangleF bounds)
		{
			return new LinearGradientBrush(bounds, Color.Empty, Color.Empty, Angle)
			{
				InterpolationColors = new ColorBlend { Colors = ColorStops.Select(stop => stop.Color).ToArray(), Positions = ColorStops.Select(stop => stop.Stop).ToArray() }
			};
		}
	}

	public class BrushElementGroup : BrushElement
	{
		public List<BrushElement> BrushElements { get; } = new List<BrushElement>();

		internal override Brush CreateBrush(RectangleF bounds)
		{
			return BrushElements[0].CreateBrush(bounds);
		}
	}

	public class StrokeElement
	{
		public List<BrushElement> BrushElements { get; } = new List<BrushElement>();

		public double Thickness { get; set; }

		public Color Color { get; set; }
	}

	public class LabelAppearance
	{
		public List<BrushElement> BrushElements { get; } = new List<BrushElement>();

		public Font Font { get; set; } = Control.DefaultFont;

		public string FormatString { get; set; } = "<DATA_VALUE>";

		// "<DATA_VALUE:0>%" shows 12.5 as "13%".
		internal void Draw(Graphics graphics, double value, RectangleF bounds, PointF at, StringFormat format)
		{
			using (Brush brush = BrushElements[0].CreateBrush(bounds))
			{
				graphics.DrawString(Regex.Replace(FormatString, "<DATA_VALUE:?([^>]*)>", match => value.ToString(match.Groups[1].Value)), Font, brush, at, format);
			}
		}
	}

	public class GaugeScaleLabelsAppearance : LabelAppearance
	{
		public double Extent { get; set; }

		public double Frequency { get; set; }
	}

	public class GaugeScaleTickmarkAppearance
	{
		public List<BrushElement> BrushElements { get; } = new List<BrushElement>();

		public double StartExtent { get; set; }

		public double EndExtent { get; set; }

		public double Frequency { get; set; }

		public double PostInitial { get; set; }

		public double PreTerminal { get; set; }

		public StrokeElement StrokeElement { get; } = new StrokeElement();
	}

	public abstract class Gauge : SubObjectBase
	{
		public List<BrushElement> BrushElements { get; } = new List<BrushElement>();

		public double CornerExtent { get; set; }

		public StrokeElement StrokeElement { get; set; }

		internal abstract void Paint(Graphics graphics, Rectangle bounds);
	}

	public class LinearGauge : Gauge
	{
		public LinearGauge()
		{
			Scales = new SubObjectsCollection<LinearGaugeScale>(OnChanged);
		}

		public LinearOrientation Orientation { get; set; }

		public SubObjectsCollection<LinearGaugeScale> Scales { get; }

		internal override void Paint(Graphics graphics, Rectangle bounds)
		{
			using (Brush back = BrushElements[0].CreateBrush(bounds))
			{
				graphics.FillRectangle(back, bounds);
			}
			foreach (LinearGaugeScale scale in Scales)
			{
				scale.Paint(graphics, bounds);
			}
		}
	}

	public abstract class Axis : SubObjectBase
	{
		public abstract void SetEndValue(object value);
	}

	public class NumericAxis : Axis
	{
		private double endValue;

		public double EndValue
		{
			get { return endValue; }
			set { endValue = value; OnChanged(); }
		}

		public override void SetEndValue(object value)
		{
			EndValue = Convert.ToDouble(value);
		}
	}

	public class GaugeScale : SubObjectBase
	{
		public GaugeScale()
		{
			Axes = new SubObjectsCollection<Axis>(OnChanged);
		}

		public SubObjectsCollection<Axis> Axes { get; }

		public Axis Axis => Axes[0];

		public List<BrushElement> BrushElements { get; } = new List<BrushElement>();

		public StrokeElement StrokeElement { get; set; }
	}

	// Vertical: the scale runs from StartExtent to EndExtent (in percent of the height, from the bottom) and lies
	// between InnerExtent and OuterExtent (in percent of the width); the labels stand at Labels.Extent.
	public class LinearGaugeScale : GaugeScale
	{
		public LinearGaugeScale()
		{
			Markers = new SubObjectsCollection<LinearGaugeMarker>(OnChanged);
		}

		public SubObjectsCollection<LinearGaugeMarker> Markers { get; }

		public GaugeScaleLabelsAppearance Labels { get; } = new GaugeScaleLabelsAppearance();

		public GaugeScaleTickmarkAppearance MajorTickmarks { get; } = new GaugeScaleTickmarkAppearance();

		public GaugeScaleTickmarkAppearance MinorTickmarks { get; } = new GaugeScaleTickmarkAppearance();

		public double StartExtent { get; set; }

		public double EndExtent { get; set; }

		public double InnerExtent { get; set; }

		public double OuterExtent { get; set; }

		internal void Paint(Graphics graphics, Rectangle bounds)
		{
			double end = ((NumericAxis)Axis).EndValue;
			Func<double, float> y = value => bounds.Bottom - (float)(bounds.Height * (StartExtent + (EndExtent - StartExtent) * value / end) / 100);
			Func<double, float> x = extent => bounds.Left + (float)(bounds.Width * extent / 100);
			RectangleF scale = RectangleF.FromLTRB(x(InnerExtent), y(end), x(OuterExtent), y(0));
			using (Brush brush = BrushElements[0].CreateBrush(scale))
			{
				graphics.FillRectangle(brush, scale);
			}
			foreach (GaugeMarker marker in Markers)
			{
				using (Brush brush = marker.BrushElements[0].CreateBrush(scale))
				{
					graphics.FillRectangle(brush, RectangleF.FromLTRB(scale.Left, y(Math.Min(Convert.ToDouble(marker.Value), end)), scale.Right, scale.Bottom));
				}
			}
			using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
			{
				for (double value = 0; value <= end; value += Labels.Frequency)
				{
					Labels.Draw(graphics, value, scale, new PointF(x(Labels.Extent), y(value)), format);
				}
			}
		}
	}

	public abstract class GaugeMarker : SubObjectBase
	{
		private object value;

		public List<BrushElement> BrushElements { get; } = new List<BrushElement>();

		public object Precision { get; set; }

		public StrokeElement StrokeElement { get; } = new StrokeElement();

		public object Value
		{
			get { return value; }
			set { this.value = value; OnChanged(); }
		}
	}

	public abstract class LinearGaugeMarker : GaugeMarker
	{
	}

	public class LinearGaugeBarMarker : LinearGaugeMarker
	{
		public double StartExtent { get; set; }

		public double InnerExtent { get; set; }

		public double OuterExtent { get; set; }

		public double SegmentSpan { get; set; }
	}

	public abstract class GaugeAnnotation
	{
		internal abstract void Paint(Graphics graphics);
	}

	public abstract class BoundedAnnotation : GaugeAnnotation
	{
		public Rectangle Bounds { get; set; }

		public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
	}

	public class BoxAnnotation : BoundedAnnotation
	{
		public LabelAppearance Label { get; } = new LabelAppearance();

		internal override void Paint(Graphics graphics)
		{
			Label.Draw(graphics, 0, Bounds, Bounds.Location, StringFormat.GenericDefault);
		}
	}
}
