public class s1_Drag1 : DragDrop<scene1>
{
	protected override string[,] Drops()
	{
		// p1, p2 and p3 are set in turn, so the mark goes to the purse, then the pen, then the ring.
		string[] mark = GameManager.Instance.p3 ? new[] { "ring", "step18" } : GameManager.Instance.p2 ? new[] { "pen", "step16" } : new[] { "purse", "step14" };
		return new[,] { { "c1", "b1", "step5" }, { "c3", "b1", "step6" }, { "c4", "b2", "step7" }, { "c5", "b2", "step8" }, { "c6", "b2", "step9" }, { "mark", mark[0], mark[1] } };
	}
}
