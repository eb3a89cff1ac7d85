public class s2_Drag2 : DragDrop<scene2>
{
	protected override string[,] Drops()
	{
		return new[,] { { "c5", "b1", "step20" }, { "c6", "b1", "step21" }, { "c7", "b1", "step22" } };
	}
}
