public class s3_Drag2 : DragDrop<scene3>
{
	protected override string[,] Drops()
	{
		return new[,] { { "c5", "b1", "step20" }, { "c6", "b1", "step21" }, { "c7", "b1", "step22" } };
	}
}
