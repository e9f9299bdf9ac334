using System.Windows;

namespace GraphDrawer
{
	/// <summary>
	/// Chooses the window to draw in and whether GraphByClick numbers its vertices.
	/// </summary>
	public partial class ChoiceMode : Window
	{
		public ChoiceMode()
		{
			InitializeComponent();
			namedBox.IsChecked = GraphState.named;
		}

		private void namedBox_Click(object sender, RoutedEventArgs e)
		{
			GraphState.named = namedBox.IsChecked == true;
		}

		private void clickBtn_Click(object sender, RoutedEventArgs e)
		{
			GraphByClick graph = new GraphByClick();
			graph.Show();
			this.Close();
		}

		private void randomBtn_Click(object sender, RoutedEventArgs e)
		{
			MainWindow random = new MainWindow();
			random.Show();
			this.Close();
		}
	}
}
