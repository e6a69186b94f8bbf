using UnityEngine;

public class ObteVioUIScrollList : UIScrollList {
	
	int fixedNumOfItems = -1;
	
	/// <summary>
	/// This is a little hack on UIScrollList:public void setFixedNumOfItems(int i) Call this before Start ()!
	/// The UIScrollList needs this variable to adapt to the different length of cautecoupae presented.
	/// if set to -1 we won't mess with ObteVioUIScrollList as default.
	/// 
	/// 	in situation if we are not able to finish parsing before calling
	/// buttonlist.Start () (which holds this extension on UIScrollList),
	/// we should at least call buttonlist.onStart () after we have parsed our
	/// spilltype, and made UIListItems etc.
	/// </summary>
	public void setFixedNumOfItems (int i) {
		fixedNumOfItems = i;
	}
	
	protected override void PositionVertically (bool updateExtents) {
		if (fixedNumOfItems == -1) {
			base.PositionVertically(updateExtents);
			return;
		}
		for (int i = 0; i < items.Count; i++)
			items[i].transform.localPosition = new Vector3(0, -i * viewableArea.y / fixedNumOfItems, 0);
	}
	
	/// <summary>
	/// Declared here as virtual, so it hides any base method of the same name instead of overriding
	/// it.
	/// </summary>
	protected virtual void PositionHorizontally (bool updateExtents) {
	}
}
