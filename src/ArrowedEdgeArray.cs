/*
 * Keeps two static arrays in step, one of arrow lines and one of edges, and grows both by one each
 * time an edge is added and drawn on the given canvas. The shared counter EdgeArray.edgeCount sets
 * the new size.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace GraphDrawer
{
	public class ArrowedEdgeArray
	{
		public static ArrowLine[] line = new ArrowLine[EdgeArray.edgeCount];
		public static Edge[] edge = new Edge[EdgeArray.edgeCount];

		public static void AddArrowedEdge(Canvas canvas, Vertex v1, Vertex v2)
		{
			// The size comes from EdgeArray.edgeCount, not from the arrays' own lengths, and the
			// count is raised only at the end. With a count of 3, both arrays grow to 4 and the
			// new items go in slot 3.
			int newSize = EdgeArray.edgeCount + 1;
			Array.Resize(ref edge, newSize);
			Array.Resize(ref line, newSize);

			line[newSize - 1] = new ArrowLine();
			edge[newSize - 1] = new Edge(line[newSize - 1], v1, v2);
			line[newSize - 1].Stroke = new SolidColorBrush(Color.FromRgb(0, 0, 0));
			line[newSize - 1].StrokeThickness = 2;
			// Adding 5 to each end point puts the line at the centre of a 10x10 vertex dot drawn
			// at (X, Y).
			line[newSize - 1].X1 = v1.X + 5;
			line[newSize - 1].Y1 = v1.Y + 5;
			line[newSize - 1].X2 = v2.X + 5;
			line[newSize - 1].Y2 = v2.Y + 5;
			canvas.Children.Add(line[newSize - 1]);

			EdgeArray.edgeCount = newSize;
		}
	}
}
