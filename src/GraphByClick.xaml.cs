using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GraphDrawer
{
	/// <summary>
	/// Draws a graph by clicking: a click on the canvas adds a vertex, clicks on two dots add an edge.
	/// </summary>
	public partial class GraphByClick : Window
	{
		public GraphByClick()
		{
			InitializeComponent();
			// The arrays in Global.cs are static and outlive a window, so each window starts empty.
			VertexArray.vertexCount = 0;
			EdgeArray.edgeCount = 0;
			GraphState.focused = false;
		}

		private void canvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			int index = Array.IndexOf(VertexArray.ellipse, e.OriginalSource, 0, VertexArray.vertexCount);
			if (index < 0)
			{
				if (e.OriginalSource != canvas)
					return;
				Point point = e.GetPosition(canvas);
				if (GraphState.named)
					VertexArray.AddNamedVertex(canvas, (int)point.X, (int)point.Y);
				else
					VertexArray.AddVertex(canvas, (int)point.X, (int)point.Y);
				return;
			}

			if (!GraphState.focused)
			{
				VertexArray.buffer[0] = VertexArray.vertex[index];
				GraphState.focused = true;
				return;
			}
			VertexArray.buffer[1] = VertexArray.vertex[index];
			GraphState.focused = false;

			if (!int.TryParse(weightBox.Text, out int weight))
			{
				MessageBox.Show("Values must be integer", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			Color color = (Color)ColorConverter.ConvertFromString(((ComboBoxItem)colorBox.SelectedItem).Content.ToString());
			if (arrowedBox.IsChecked == true)
				EdgeArray.AddArrowedEdge(canvas, VertexArray.buffer[0], VertexArray.buffer[1], color, weight);
			else
				EdgeArray.AddEdge(canvas, VertexArray.buffer[0], VertexArray.buffer[1], color, weight);
		}

		/// <summary>
		/// Cell [start, finish] holds the edge's weight, or 1 where it is 0 or less; an edge with no
		/// arrow sets [finish, start] too.
		/// </summary>
		private void matrixBtn_Click(object sender, RoutedEventArgs e)
		{
			int[,] matrix = new int[VertexArray.vertexCount, VertexArray.vertexCount];
			for (int i = 0; i < EdgeArray.edgeCount; i++)
			{
				Edge edge = EdgeArray.edge[i];
				int start = Array.IndexOf(VertexArray.vertex, edge.startVertex, 0, VertexArray.vertexCount);
				int finish = Array.IndexOf(VertexArray.vertex, edge.finishVertex, 0, VertexArray.vertexCount);
				int value = edge.Weight > 0 ? edge.Weight : 1;
				matrix[start, finish] = value;
				if (!(edge.shape is ArrowLine))
					matrix[finish, start] = value;
			}
			MatrixOutput output = new MatrixOutput(matrix);
			output.Show();
		}

		private void choiceBtn_Click(object sender, RoutedEventArgs e)
		{
			ChoiceMode choice = new ChoiceMode();
			choice.Show();
			this.Close();
		}
	}
}
