/*
 * Shows a two-dimensional integer matrix as text in a window. Each row becomes one line of values,
 * and every value is followed by a comma and a space, so each line ends with ", ".
 */
using System.Windows;
using System.Windows.Controls;

namespace GraphDrawer
{
    /// <summary>
    /// Логика взаимодействия для MatrixOutput.xaml
    /// </summary>
    public partial class MatrixOutput : Window
    {
        public MatrixOutput(int[,] matrix)
        {
            InitializeComponent();
            MatrixOutputBox.Text = "";
            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                for (int j = 0; j < matrix.GetLength(1); j++)
                {
                    MatrixOutputBox.Text += matrix[i,j].ToString() + ", ";
                }
                MatrixOutputBox.Text += "\n";
             }
        }
    }
}
