/// <summary>
/// The progress that the levels share. Its one instance outlives level loads, until scene5's reset1 clears it.
/// </summary>
public class GameManager
{
	public static GameManager Instance = new GameManager();

	public bool p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18;
	public int mount, mount1, gount, door, count, pls, mns, oks;
}
