namespace GraphDrawer
{
    /// <summary>
    /// A point of the graph; X and Y are the top-left corner of its 10x10 dot.
    /// </summary>
    public class Vertex
    {
        public int X { get; }
        public int Y { get; }
        public int CenterByX => X + 5;
        public int CenterByY => Y + 5;

        public Vertex(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
