/*
 * Draws a WPF shape made of a straight line between two points, with optional arrowhead strokes at
 * either end or both. Each coordinate and the ArrowEnds flags are dependency properties. Changing
 * any of them makes WPF re-measure and redraw the shape. DefiningGeometry then builds a new
 * PathGeometry from the current values, adding one figure from ArrowHead for each end that is
 * asked for.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace GraphDrawer
{
    /// <summary>
    /// A line from (X1, Y1) to (X2, Y2) with an arrowhead at the ends that ArrowEnds names.
    /// </summary>
    public class ArrowLine : Shape
    {
        /// <summary>
        /// Both flags are needed so that moving an endpoint or changing ArrowEnds updates the
        /// shape's size and picture, not only its value.
        /// </summary>
        private const FrameworkPropertyMetadataOptions Redraw =
            FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender;

        public static readonly DependencyProperty X1Property = DependencyProperty.Register(
            "X1", typeof(double), typeof(ArrowLine), new FrameworkPropertyMetadata(0.0, Redraw));
        public static readonly DependencyProperty Y1Property = DependencyProperty.Register(
            "Y1", typeof(double), typeof(ArrowLine), new FrameworkPropertyMetadata(0.0, Redraw));
        public static readonly DependencyProperty X2Property = DependencyProperty.Register(
            "X2", typeof(double), typeof(ArrowLine), new FrameworkPropertyMetadata(0.0, Redraw));
        public static readonly DependencyProperty Y2Property = DependencyProperty.Register(
            "Y2", typeof(double), typeof(ArrowLine), new FrameworkPropertyMetadata(0.0, Redraw));
        /// <summary>
        /// The default End puts an arrowhead only at (X2, Y2).
        /// </summary>
        public static readonly DependencyProperty ArrowEndsProperty = DependencyProperty.Register(
            "ArrowEnds", typeof(ArrowEnds), typeof(ArrowLine), new FrameworkPropertyMetadata(ArrowEnds.End, Redraw));

        public double X1 { get { return (double)GetValue(X1Property); } set { SetValue(X1Property, value); } }
        public double Y1 { get { return (double)GetValue(Y1Property); } set { SetValue(Y1Property, value); } }
        public double X2 { get { return (double)GetValue(X2Property); } set { SetValue(X2Property, value); } }
        public double Y2 { get { return (double)GetValue(Y2Property); } set { SetValue(Y2Property, value); } }
        public ArrowEnds ArrowEnds { get { return (ArrowEnds)GetValue(ArrowEndsProperty); } set { SetValue(ArrowEndsProperty, value); } }

        protected override Geometry DefiningGeometry
        {
            get
            {
                Point start = new Point(X1, Y1);
                Point end = new Point(X2, Y2);
                PathGeometry geometry = new PathGeometry();
                PathFigure line = new PathFigure() { StartPoint = start };
                line.Segments.Add(new LineSegment(end, true));
                geometry.Figures.Add(line);
                // A line of no length has no direction to point an arrowhead in.
                if (start != end)
                {
                    // The flags are tested bitwise, so a value holding both bits gets two heads.
                    // For the Start head the arguments are swapped, which puts the tip at (X1,
                    // Y1).
                    if ((ArrowEnds & ArrowEnds.Start) != 0)
                        geometry.Figures.Add(ArrowHead(end, start));
                    if ((ArrowEnds & ArrowEnds.End) != 0)
                        geometry.Figures.Add(ArrowHead(start, end));
                }
                return geometry;
            }
        }

        /// <summary>
        /// Two 12-pixel strokes at 30 degrees either side of the line, meeting at tip.
        /// </summary>
        private static PathFigure ArrowHead(Point from, Point tip)
        {
            Vector back = from - tip;
            // The start != end check above keeps this vector nonzero, so Normalize gets a real
            // direction. Scaling then makes the strokes 12 pixels long whatever the line's length.
            back.Normalize();
            back *= 12;
            Matrix rotation = new Matrix();
            rotation.Rotate(30);
            Vector left = rotation.Transform(back);
            // Matrix rotations add up, so after the earlier +30 this leaves a net -30. For
            // example, with back = (-12, 0), left ≈ (-10.39, -6) and right ≈ (-10.39, 6).
            rotation.Rotate(-60);
            Vector right = rotation.Transform(back);

            // The figure runs from one stroke's outer end to the tip and out along the other
            // stroke, drawing an open V.
            PathFigure head = new PathFigure() { StartPoint = tip + left };
            head.Segments.Add(new LineSegment(tip, true));
            head.Segments.Add(new LineSegment(tip + right, true));
            return head;
        }
    }
}
