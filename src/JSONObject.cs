using UnityEngine;
using System.Collections;

public class JSONObject {
    #region members
    public 	enum Type {STRING, NUMBER, OBJECT, ARRAY, BOOL, NULL};
	public  ArrayList keys;
	public JSONObject parent;
    public Type type;
    public ArrayList list;
    public string str;
    public double n;
    public bool b;
	#endregion
	
	/// <summary>
	/// Only ARRAY gets a list; any other type passed here leaves type at its default STRING with a
	/// null str.
	/// </summary>
	public JSONObject (Type t) {
		if (t == Type.ARRAY) {
			// Brukes til og holde en liste av streng.
			type = Type.ARRAY;
			list = new ArrayList();
		}
	}
	
	public JSONObject (bool b) {
		type = Type.BOOL;
		this.b = b;
	}
	/// <summary>
	/// The float is widened to a double.
	/// </summary>
	public JSONObject (float f) {
		type = Type.NUMBER;
		this.n = f;
	}
	public JSONObject () {
		type = Type.NULL;
	}
	public JSONObject (string str) {
		type = Type.STRING;
		this.str = str;
	}
}
