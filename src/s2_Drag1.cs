public class s2_Drag1 : DragDrop<scene2>
{
	protected override string[,] Drops()
	{
		return new[,] { { "c1", "c4", "step2" }, { "c2", "c4", "step3" }, { "c3", "c4", "step4" }, { "bottle", "water1", "step10" } };
	}
}
