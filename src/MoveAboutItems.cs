/*
 * Moves a wide item panel sideways to show one page at a time. Each OpenItem method reads a pair
 * of shared flags from the FlagManager singleton. If both flags are set, it calls one ITEM method,
 * which sets PanelItems' local x to that page's fixed offset. The pages run in order from 0 to
 * 82500, 2500 units apart, so the panel's children must be laid out at these offsets. OpenItem3
 * and OpenItem6 use further flags to choose among several pages of the same item. An unassigned
 * PanelItems makes every move throw.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour {
	/// <summary>
	/// The panel whose local position every ITEM method overwrites, resetting y and z to 0 along
	/// with x.
	/// </summary>
	public GameObject PanelItems;

	public void OpenItem1()
	{
		// Both flags must be set. OpenItemN checks flags 10+N and 77+N, so OpenItem1 checks 11 and
		// 78. If either flag is false, the call does nothing and the panel stays where it was.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
		{
			ITEM1_1();
		}
	}
	public void OpenItem2()
	{
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[12] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
		{
			ITEM2_1();
		}
	}
	public void OpenItem3()
	{
		// The two branches differ only in flags[104]: when it is clear the panel goes to ITEM3_1
		// at x 15000, and when it is set it goes to ITEM3_2 at 17500.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[80] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
		{
			ITEM3_1();
		}
		else
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[80] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
		{
			ITEM3_2();
		}
	}
	public void OpenItem4()
	{
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[14] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
		{
			ITEM4_1();
		}
	}
	public void OpenItem5()
	{
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[15] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
		{
			ITEM5_1();
		}
	}
	public void OpenItem6()
	{
		// Flags 105 to 108 are read as a chain, and the page shown is ITEM6_1 moved on by the
		// number of leading set flags. For example, with 105 and 106 set and 107 and 108 clear,
		// the result is ITEM6_3 at x 42500. A combination that is not a leading run, such as 106
		// set with 105 clear, matches no branch and leaves the panel where it was.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[83] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[105] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[106] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[107] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
		{
			ITEM6_1();
		}
		else
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[83] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[105] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[106] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[107] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
		{
			ITEM6_2();
		}
		else
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[83] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[105] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[106] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[107] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
		{
			ITEM6_3();
		}
		else
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[83] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[105] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[106] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[107] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
		{
			ITEM6_4();
		}
		else
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[83] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[105] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[106] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[107] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
		{
			ITEM6_5();
		}
	}
	public void OpenItem7()
	{
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[17] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
		{
			ITEM7_1();
		}
	}
	public void OpenItem8()
	{
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[18] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
		{
			ITEM8_1();
		}
	}
	public void OpenItem9()
	{
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[19] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
		{
			ITEM9_1();
		}
	}
	public void OpenItem10()
	{
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
		{
			ITEM10_1();
		}
	}

	/// <summary>
	/// Each ITEM method's offset is 2500 times its place in the sequence, counting ITEM1_1 as 0.
	/// ITEM4_1 is at place 9, so its offset is 9 × 2500 = 22500.
	/// </summary>
	public void ITEM1_1()
	{
		// Assigning localPosition moves the panel at once, relative to its parent, with no tween.
		PanelItems.transform.localPosition = new Vector3(0, 0, 0);
	}
	public void ITEM1_2()
	{
		PanelItems.transform.localPosition = new Vector3(2500, 0, 0);
	}
	public void ITEM1_3()
	{
		PanelItems.transform.localPosition = new Vector3(5000, 0, 0);
	}
	public void ITEM2_1()
	{
		PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
	}
	public void ITEM2_2()
	{
		PanelItems.transform.localPosition = new Vector3(10000, 0, 0);
	}
	public void ITEM2_3()
	{
		PanelItems.transform.localPosition = new Vector3(12500, 0, 0);
	}
	public void ITEM3_1()
	{
		PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
	}
	public void ITEM3_2()
	{
		PanelItems.transform.localPosition = new Vector3(17500, 0, 0);
	}
	public void ITEM3_3()
	{
		PanelItems.transform.localPosition = new Vector3(20000, 0, 0);
	}
	public void ITEM4_1()
	{
		PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
	}
	public void ITEM4_2()
	{
		PanelItems.transform.localPosition = new Vector3(25000, 0, 0);
	}
	public void ITEM4_3()
	{
		PanelItems.transform.localPosition = new Vector3(27500, 0, 0);
	}
	public void ITEM5_1()
	{
		PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
	}
	public void ITEM5_2()
	{
		PanelItems.transform.localPosition = new Vector3(32500, 0, 0);
	}
	public void ITEM5_3()
	{
		PanelItems.transform.localPosition = new Vector3(35000, 0, 0);
	}
	public void ITEM6_1()
	{
		PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
	}
	public void ITEM6_2()
	{
		PanelItems.transform.localPosition = new Vector3(40000, 0, 0);
	}
	public void ITEM6_3()
	{
		PanelItems.transform.localPosition = new Vector3(42500, 0, 0);
	}
	public void ITEM6_4()
	{
		PanelItems.transform.localPosition = new Vector3(45000, 0, 0);
	}
	public void ITEM6_5()
	{
		PanelItems.transform.localPosition = new Vector3(47500, 0, 0);
	}
	/// <summary>
	/// Item 7 has a single page, so ITEM8_1 comes straight after it at 52500.
	/// </summary>
	public void ITEM7_1()
	{
		PanelItems.transform.localPosition = new Vector3(50000, 0, 0);
	}
	public void ITEM8_1()
	{
		PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
	}
	public void ITEM8_2()
	{
		PanelItems.transform.localPosition = new Vector3(55000, 0, 0);
	}
	public void ITEM8_3()
	{
		PanelItems.transform.localPosition = new Vector3(57500, 0, 0);
	}
	/// <summary>
	/// Items 6, 9 and 10 have five pages each. Adding a page anywhere means shifting every later
	/// offset by 2500.
	/// </summary>
	public void ITEM9_1()
	{
		PanelItems.transform.localPosition = new Vector3(60000, 0, 0);
	}
	public void ITEM9_2()
	{
		PanelItems.transform.localPosition = new Vector3(62500, 0, 0);
	}
	public void ITEM9_3()
	{
		PanelItems.transform.localPosition = new Vector3(65000, 0, 0);
	}
	public void ITEM9_4()
	{
		PanelItems.transform.localPosition = new Vector3(67500, 0, 0);
	}
	public void ITEM9_5()
	{
		PanelItems.transform.localPosition = new Vector3(70000, 0, 0);
	}
	/// <summary>
	/// ITEM10_1 is the page OpenItem10 opens, and ITEM10_5 at 82500 is the last page of all.
	/// </summary>
	public void ITEM10_1()
	{
		PanelItems.transform.localPosition = new Vector3(72500, 0, 0);
	}
	public void ITEM10_2()
	{
		PanelItems.transform.localPosition = new Vector3(75000, 0, 0);
	}
	public void ITEM10_3()
	{
		PanelItems.transform.localPosition = new Vector3(77500, 0, 0);
	}
	public void ITEM10_4()
	{
		PanelItems.transform.localPosition = new Vector3(80000, 0, 0);
	}
	public void ITEM10_5()
	{
		PanelItems.transform.localPosition = new Vector3(82500, 0, 0);
	}
}
