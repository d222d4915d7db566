/// <summary>
/// The one shared instance that the scenes' scripts set and read their progress flags on.
/// </summary>
public class GameManager
{
	private static GameManager instance;

	public bool test1;

	public bool test2;

	public bool test3;

	public bool test4;

	public bool test5;

	public bool test6;

	public bool Test2;

	public bool Test3;

	public bool Test4;

	public bool check1;

	public bool check2;

	public bool check3;

	public bool check4;

	public bool check5;

	public bool check13;

	public bool check14;

	public bool check16;

	public bool check17;

	public bool check21;

	public bool check22;

	public bool check23;

	public bool check24;

	public int i_selectedMobile;

	public int i_selectedChar;

	public int Cap_count1;

	public static GameManager Instance
	{
		get
		{
			if (GameManager.instance == null)
			{
				GameManager.instance = new GameManager();
			}
			return GameManager.instance;
		}
	}
}
