/*
 * Names which line ends carry arrowheads; Both (3) equals Start plus End.
 */
namespace GraphDrawer
{
    public enum ArrowEnds
    {
        None = 0,
        Start = 1,
        End = 2,
        Both = 3
    }
}
