/*
 * Keeps the drawn graph in static, growable parallel arrays and puts the matching WPF shapes on a
 * canvas. The vertex methods add a Vertex with its dot, and optionally a number label, and return
 * its index. The edge methods take two Vertex objects and draw a plain or arrowed line between
 * their centres, with an optional weight label. Each add call raises a count, resizes the arrays
 * to that count and fills the last slot, so indexes follow insertion order. The Z-indexes set here
 * put plain-edge lines at -5, weight labels at 3 and plain vertex dots at 10, and shapes without
 * one stay at 0.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace GraphDrawer
{
    public static class VertexArray
    {
        /// <summary>
        /// The count fields are still 0 when these initializers run, so each array starts empty;
        /// buffer alone starts with two slots.
        /// </summary>
        public static Vertex[] vertex = new Vertex[vertexCount];
        public static Ellipse[] ellipse = new Ellipse[vertexCount];
        public static Edge[] edge = new Edge[vertexCount];
        public static Vertex[] buffer = new Vertex[2];
        public static Label[] label = new Label[vertexCount];

        /// <summary>
        /// Number of vertices added so far; both add methods raise it by one before resizing, so
        /// the newest vertex sits at vertexCount - 1.
        /// </summary>
        public static int vertexCount = 0;
        /// <summary>
        /// Adds an unnamed vertex drawn as a 10x10 black dot whose top-left corner sits at the
        /// vertex's X and Y, and returns its index, which is 0 for the first call. Only vertex and
        /// ellipse grow here; label keeps its old length.
        /// </summary>
        public static int AddVertex(Canvas canvas, int x, int y)
        {
            vertexCount++;
            Array.Resize(ref vertex, vertexCount);
            Array.Resize(ref ellipse, vertexCount);

            vertex[vertexCount - 1] = new Vertex(x, y);
            ellipse[vertexCount - 1] = new Ellipse();
            ellipse[vertexCount - 1].Height = 10;
            ellipse[vertexCount - 1].Width = 10;
            ellipse[vertexCount - 1].Fill = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            Canvas.SetTop(ellipse[vertexCount - 1], vertex[vertexCount - 1].Y);
            Canvas.SetLeft(ellipse[vertexCount - 1], vertex[vertexCount - 1].X);
            // Z-index 10 lifts the dot above the edge lines and weight labels that EdgeArray
            // draws.
            Panel.SetZIndex(ellipse[vertexCount - 1], 10);
            canvas.Children.Add(ellipse[vertexCount - 1]);

            return vertexCount - 1;
        }
        /// <summary>
        /// Adds a vertex whose dot is outlined and filled by one shared black brush, plus a size-18
        /// number label, resizing all three arrays, and returns the new index.
        /// </summary>
        public static int AddNamedVertex(Canvas canvas, int x, int y)
        {
            vertexCount++;
            Array.Resize(ref vertex, vertexCount);
            Array.Resize(ref ellipse, vertexCount);
            Array.Resize(ref label, vertexCount);

            vertex[vertexCount - 1] = new Vertex(x, y);
            label[vertexCount - 1] = new Label();
            label[vertexCount - 1].Foreground = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            label[vertexCount - 1].FontSize = 18;

            ellipse[vertexCount - 1] = new Ellipse();
            ellipse[vertexCount - 1].Height = 10;
            ellipse[vertexCount - 1].Width = 10;
            ellipse[vertexCount - 1].StrokeThickness = 2;
            ellipse[vertexCount - 1].Stroke = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            ellipse[vertexCount - 1].Fill = ellipse[vertexCount - 1].Stroke;
            // The label uses the count after the increment, so numbering is one-based: the vertex
            // at index 0 shows "1" and the one at index 4 shows "5".
            label[vertexCount - 1].Content = vertexCount.ToString();
            Canvas.SetTop(ellipse[vertexCount - 1], vertex[vertexCount - 1].Y);
            Canvas.SetLeft(ellipse[vertexCount - 1], vertex[vertexCount - 1].X);
            canvas.Children.Add(ellipse[vertexCount - 1]);
            // The label is placed 5 units below and 15 units left of the dot's top-left point, so
            // it appears beside and under the dot.
            Canvas.SetTop(label[vertexCount - 1], vertex[vertexCount - 1].Y+5);
            Canvas.SetLeft(label[vertexCount - 1], vertex[vertexCount - 1].X - 15);
            canvas.Children.Add(label[vertexCount - 1]);

            return vertexCount - 1;
        }

    }

    /// <summary>
    /// Parallel arrays indexed by edge number; line, label and arrowLine entries at an index belong
    /// to the edge at the same index.
    /// </summary>
    public class EdgeArray
    {
        public static Edge[] edge = new Edge[edgeCount]; 
        public static Line[] line = new Line[edgeCount];
        public static Label[] label = new Label[edgeCount];
        public static ArrowLine[] arrowLine = new ArrowLine[edgeCount];
        /// <summary>
        /// Number of edges added so far; every add method raises it first, so the new edge's slot
        /// in each array it resizes is edgeCount - 1.
        /// </summary>
        public static int edgeCount = 0;
        /// <summary>
        /// Draws a black line of thickness 4 between the two vertices' centres at Z-index -5, below
        /// shapes left at the default index. It resizes edge and line only, so label and arrowLine
        /// can be shorter than edgeCount.
        /// </summary>
        public static void AddEdge(Canvas canvas, Vertex v1, Vertex v2)
        {
            edgeCount++;
            Array.Resize(ref edge, edgeCount);
            Array.Resize(ref line, edgeCount);
            line[edgeCount - 1] = new Line();
            edge[edgeCount - 1] = new Edge(line[edgeCount - 1], v1, v2);
            line[edgeCount - 1].Stroke = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            line[edgeCount - 1].StrokeThickness = 4;
            line[edgeCount - 1].X1 = v1.CenterByX;
            line[edgeCount - 1].Y1 = v1.CenterByY;
            line[edgeCount - 1].X2 = v2.CenterByX;
            line[edgeCount - 1].Y2 = v2.CenterByY;
            Panel.SetZIndex(line[edgeCount - 1], -5);
            canvas.Children.Add(line[edgeCount - 1]);
        }
        /// <summary>
        /// Draws a thinner line in the given colour and stores the weight on the Edge. A label is
        /// created only for a positive weight: with weight 7, a box reading "7" gets its top-left
        /// corner at the edge's centre, and with 0 or less the label slot stays null.
        /// </summary>
        public static void AddEdge(Canvas canvas, Vertex v1, Vertex v2, Color lineColor, int weight)
        {
            edgeCount++;
            Array.Resize(ref edge, edgeCount);
            Array.Resize(ref line, edgeCount);
            Array.Resize(ref label, edgeCount);
            line[edgeCount - 1] = new Line() { StrokeThickness = 2, X1 = v1.CenterByX, Y1 = v1.CenterByY, Stroke = new SolidColorBrush(lineColor), Y2 = v2.CenterByY, X2 = v2.CenterByX };
            edge[edgeCount - 1] = new Edge(line[edgeCount - 1], v1, v2) { Weight = weight };

            if (weight > 0)
            {
                label[edgeCount - 1] = new Label()
                {
                    FontSize=16,
                    Foreground = Brushes.Black,
                    Background = Brushes.White,
                    BorderBrush = new SolidColorBrush(lineColor),
                    BorderThickness = new Thickness(2),
                    Content = weight.ToString()
                };
                Panel.SetZIndex(label[edgeCount - 1], 3);
                Canvas.SetLeft(label[edgeCount - 1], Edge.GetCenterByX(edge[edgeCount - 1]));
                Canvas.SetTop(label[edgeCount - 1], Edge.GetCenterByY(edge[edgeCount - 1]));
                canvas.Children.Add(label[edgeCount - 1]);
            }
            // The line is added after the label but keeps the default Z-index, so the label's
            // index of 3 keeps it drawn on top.
            canvas.Children.Add(line[edgeCount - 1]);
        }

        /// <summary>
        /// Draws a black ArrowLine of thickness 2 between the vertex centres. No weight is assigned
        /// here, and label is not resized.
        /// </summary>
        public static void AddArrowedEdge(Canvas canvas, Vertex v1, Vertex v2)
        {
            edgeCount++;
            Array.Resize(ref edge, edgeCount);
            Array.Resize(ref arrowLine, edgeCount);
            Array.Resize(ref line, edgeCount);
            // The line array is resized but its new slot stays null; the drawn shape lives only in
            // arrowLine.
            arrowLine[edgeCount - 1] = new ArrowLine();           
            edge[edgeCount - 1] = new Edge(arrowLine[edgeCount - 1], v1, v2);
            arrowLine[edgeCount - 1].Stroke = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            arrowLine[edgeCount - 1].StrokeThickness = 2;
            arrowLine[edgeCount - 1].X1 = v1.CenterByX;
            arrowLine[edgeCount - 1].Y1 = v1.CenterByY;
            arrowLine[edgeCount - 1].X2 = v2.CenterByX;
            arrowLine[edgeCount - 1].Y2 = v2.CenterByY;
            canvas.Children.Add(arrowLine[edgeCount - 1]);

        }
        /// <summary>
        /// Weighted form of AddArrowedEdge: all four arrays grow so their indexes stay aligned, and
        /// the line slot again stays null. The ArrowLine takes lineColor, and the weight label
        /// follows the same positive-only rule as the weighted AddEdge.
        /// </summary>
        public static void AddArrowedEdge(Canvas canvas, Vertex v1, Vertex v2, Color lineColor, int weight)
        {
            edgeCount++;
            Array.Resize(ref edge, edgeCount);
            Array.Resize(ref line, edgeCount);
            Array.Resize(ref label, edgeCount);
            Array.Resize(ref arrowLine, edgeCount);
            arrowLine[edgeCount - 1] = new ArrowLine();
            edge[edgeCount - 1] = new Edge(arrowLine[edgeCount - 1], v1, v2) ;
            arrowLine[edgeCount - 1].Stroke = new SolidColorBrush(lineColor);
            arrowLine[edgeCount - 1].StrokeThickness = 2;
            arrowLine[edgeCount - 1].X1 = v1.CenterByX;
            arrowLine[edgeCount - 1].Y1 = v1.CenterByY;
            arrowLine[edgeCount - 1].X2 = v2.CenterByX;
            arrowLine[edgeCount - 1].Y2 = v2.CenterByY;
            edge[edgeCount - 1].Weight = weight;
            if (weight > 0)
            {
                label[edgeCount - 1] = new Label()
                {
                    FontSize = 16,
                    Foreground = Brushes.Black,
                    Background = Brushes.White,
                    BorderBrush = new SolidColorBrush(lineColor),
                    BorderThickness = new Thickness(2),
                    Content = weight.ToString()
                };
                Panel.SetZIndex(label[edgeCount - 1], 3);
                Canvas.SetLeft(label[edgeCount - 1], Edge.GetCenterByX(edge[edgeCount - 1]));
                Canvas.SetTop(label[edgeCount - 1], Edge.GetCenterByY(edge[edgeCount - 1]));
                canvas.Children.Add(label[edgeCount - 1]);
            }
            canvas.Children.Add(arrowLine[edgeCount - 1]);
        }
    }
    /// <summary>
    /// Two static flags, both false at start.
    /// </summary>
    class GraphState
    {
        public static bool focused = false;
        public static bool named = false;
    }
}
