/// <summary>
/// The game's flags, kept across scenes: 0 is on while there is no internet, 11..20 and 78..87 open
/// items 1 to 10, and 104..108 pick the later views of items 3 and 6.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager> {
	public bool[] flags = new bool[109];
}
