public class s5_Drag1 : DragDrop<scene5>
{
	protected override string[,] Drops()
	{
		// The iron irons whichever cloth it is dropped on; an ironed cloth goes into the closet.
		return new[,] { { "iron2", "c1", "step5" }, { "iron2", "c2", "step9" }, { "iron2", "c3", "step14" }, { "iron2", "c4", "step18" },
			{ "c1", "closet", "step7" }, { "c2", "closet", "step12" }, { "c3", "closet", "step16" }, { "c4", "closet", "step20" } };
	}
}
