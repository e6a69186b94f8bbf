// Stand-in for EZ GUI, the Unity UI package, which can't be had here: only the members that src/ and example/ call.
using System.Collections.Generic;
using UnityEngine;

public class SpriteText : MonoBehaviour { public string Text; }
public class UITextField : MonoBehaviour { public string Text; }
public class UIListItemContainer : MonoBehaviour { public string Text; }

public class UIStateToggleBtn : MonoBehaviour
{
	public int StateNum;
	public void SetToggleState (int s) { StateNum = s; }
	public void ToggleState () { StateNum = 1 - StateNum; }
}

public struct POINTER_INFO
{
	public enum INPUT_EVENT { PRESS, TAP }
	public INPUT_EVENT evt;
}

public delegate void EZInputDelegate (ref POINTER_INFO ptr);

public class UIButton : MonoBehaviour
{
	EZInputDelegate inputDelegate;
	public void SetInputDelegate (EZInputDelegate del) { inputDelegate = del; }
	// The host's way to deliver a touch.
	public void OnInput (POINTER_INFO ptr) { inputDelegate(ref ptr); }
}

public class UIScrollList : MonoBehaviour
{
	public Vector2 viewableArea;
	public float itemSpacing;
	public List<UIListItemContainer> items = new List<UIListItemContainer>();

	public void AddItem (UIListItemContainer item) { items.Add(item); PositionVertically(true); }

	protected virtual void PositionVertically (bool updateExtents)
	{
		for (int i = 0; i < items.Count; i++) items[i].transform.localPosition = new Vector3(0, -i * itemSpacing, 0);
	}
}
