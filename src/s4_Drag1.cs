public class s4_Drag1 : DragDrop<scene4>
{
	protected override string[,] Drops()
	{
		return new[,] { { "c1", "rope", "step2" }, { "c2", "rope", "step4" }, { "c3", "rope", "step6" }, { "c4", "rope", "step8" }, { "c5", "rope", "step10" }, { "c6", "rope", "step12" } };
	}
}
