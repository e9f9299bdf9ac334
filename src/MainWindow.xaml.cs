/*
 * Builds a random graph on the canvas. The generate click reads vertex and edge counts from two
 * text boxes, places that many black 10x10 dots at random spots, and joins random pairs of
 * vertices with lines in random colours. The choice button opens a ChoiceMode window and closes
 * this one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace GraphDrawer
{
	/// <summary>
	/// Логика взаимодействия для MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		public MainWindow()
		{
			InitializeComponent();
		}

		private Random rand = new Random();
		SolidColorBrush brush = new SolidColorBrush(Color.FromRgb(0, 0, 0));


		private void generateBtn_Click(object sender, RoutedEventArgs e)
		{
			// Clearing first makes each click start a new drawing rather than adding to the
			// previous one.
			canvas.Children.Clear();

			// This local Random picks the positions and end points, while GetBrush draws its
			// colours from the field.
			Random rand = new Random();

			// Both texts must parse as int. If either fails, a warning is shown and nothing is
			// drawn, but the canvas has already been cleared.
			if (!int.TryParse(vertexBox.Text, out int vertexCount) || !int.TryParse(edgeBox.Text, out int edgeCount))
			{
				MessageBox.Show("Values must be integer", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			// A zero or negative vertex count stops here, since the edge loop needs vertices to
			// pick from. A negative edge count just skips that loop.
			if (vertexCount <= 0)
				return;

			// Each 10x10 dot lies wholly inside the canvas.
			Vertex[] vertex = new Vertex[vertexCount];
			for (int i = 0; i < vertexCount; i++)
			{
				vertex[i] = new Vertex(rand.Next((int)canvas.ActualWidth - 10), rand.Next((int)canvas.ActualHeight - 10));
				DrawVertex(null, canvas, vertex[i]);
			}
			for (int i = 0; i < edgeCount; i++)
			{
				// The two ends are picked independently, so an edge may join a vertex to itself,
				// and the same pair can appear more than once.
				Edge edge = new Edge(null, vertex[rand.Next(vertexCount)], vertex[rand.Next(vertexCount)]);
				DrawEdge(canvas, null, edge);
			}
		}

		public void DrawEdge(Canvas canvas, Line line, Edge edge)
		{
			line = new Line();
			line.Stroke = GetBrush();
			line.StrokeThickness = 2;
			line.X1 = edge.startVertex.X + 5; line.Y1 = edge.startVertex.Y + 5;
			line.X2 = edge.finishVertex.X + 5; line.Y2 = edge.finishVertex.Y + 5;
			canvas.Children.Add(line);
		}

		public void DrawVertex(Ellipse ellipse, Canvas canvas, Vertex vertex)
		{
			ellipse = new Ellipse();
			ellipse.Height = 10;
			ellipse.Width = 10;
			ellipse.StrokeThickness = 2;
			// One black brush is used for both the outline and the fill, so the dots are solid.
			ellipse.Stroke = brush;
			ellipse.Fill = brush;
			Canvas.SetLeft(ellipse, vertex.X);
			Canvas.SetTop(ellipse, vertex.Y);
			canvas.Children.Add(ellipse);
		}

		public SolidColorBrush GetBrush()
		{
			SolidColorBrush[] brush = new SolidColorBrush[10];
			brush[0] = new SolidColorBrush(Color.FromRgb(235, 64, 52));
			brush[1] = new SolidColorBrush(Color.FromRgb(235, 235, 52));
			brush[2] = new SolidColorBrush(Color.FromRgb(64, 235, 52));
			brush[3] = new SolidColorBrush(Color.FromRgb(52, 235, 229));
			brush[4] = new SolidColorBrush(Color.FromRgb(0, 13, 255));
			brush[5] = new SolidColorBrush(Color.FromRgb(140, 0, 255));
			brush[6] = new SolidColorBrush(Color.FromRgb(255, 0, 230));
			brush[7] = new SolidColorBrush(Color.FromRgb(255, 162, 0));
			brush[8] = new SolidColorBrush(Color.FromRgb(0, 0, 0));
			// Next(0, 8) yields 0 to 7, so the result is one of the first eight brushes, taken
			// from an array that is rebuilt on every call.
			return brush[rand.Next(0, 8)];
		}

		private void choiceBtn_Click(object sender, RoutedEventArgs e)
		{
			ChoiceMode choice = new ChoiceMode();
			choice.Show();

			// ChoiceMode is shown first, and then this window closes, so the new window takes its
			// place.
			this.Close();
		}
	}
}
