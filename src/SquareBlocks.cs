/// <summary>
/// Pairs a square's block type with its obstacle type.
/// </summary>
public class SquareBlocks
{
    public SquareTypes block;
    public SquareTypes obstacle;
}
