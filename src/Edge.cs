using System.Windows.Shapes;

namespace GraphDrawer
{
    /// <summary>
    /// An edge from startVertex to finishVertex, drawn as shape (a Line or an ArrowLine).
    /// </summary>
    public class Edge
    {
        public Shape shape;
        public Vertex startVertex;
        public Vertex finishVertex;
        public int Weight { get; set; }

        public Edge(Shape shape, Vertex start, Vertex finish)
        {
            this.shape = shape;
            startVertex = start;
            finishVertex = finish;
        }

        /// <summary>
        /// The midpoint between the centres of the edge's two vertices.
        /// </summary>
        public static double GetCenterByX(Edge edge)
        {
            return (edge.startVertex.CenterByX + edge.finishVertex.CenterByX) / 2.0;
        }

        public static double GetCenterByY(Edge edge)
        {
            return (edge.startVertex.CenterByY + edge.finishVertex.CenterByY) / 2.0;
        }
    }
}
