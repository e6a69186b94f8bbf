/*
 * Parses JSON text into a tree of nodes; an object keeps its keys in a list that runs parallel to
 * its values. Read moves a shared index through the text by reference, recursing for nested
 * values. Walk then flattens the tree into string dictionaries, one per object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;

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
	
	public static JSONObject Parse (string text) {
		int i = 0;
		return Read(text, ref i);
	}
	
	static JSONObject Read (string s, ref int i) {
		while (char.IsWhiteSpace(s[i])) i++;
		if (s[i] == '{' || s[i] == '[') {
			// Objects reuse the array constructor to get a value list, then are retyped and given
			// a key list.
			JSONObject obj = new JSONObject(Type.ARRAY);
			if (s[i] == '{') {
				obj.type = Type.OBJECT;
				obj.keys = new ArrayList();
			}
			for (i++; ; i++) {
				while (char.IsWhiteSpace(s[i])) i++;
				if (s[i] == '}' || s[i] == ']') break;
				if (obj.keys != null) {
					obj.keys.Add(Read(s, ref i).str);
					// Skips everything up to and including the colon after the key.
					while (s[i++] != ':') {}
				}
				JSONObject child = Read(s, ref i);
				child.parent = obj;
				obj.list.Add(child);
				while (char.IsWhiteSpace(s[i])) i++;
				if (s[i] != ',') break;
			}
			i++;
			return obj;
		}
		if (s[i] == '"') {
			StringBuilder sb = new StringBuilder();
			for (i++; s[i] != '"'; i++) {
				if (s[i] != '\\') sb.Append(s[i]);
				else if (s[++i] == 'u') {
					sb.Append((char)System.Convert.ToInt32(s.Substring(i + 1, 4), 16));
					i += 4;
				} else sb.Append("\"\\/\b\f\n\r\t"["\"\\/bfnrt".IndexOf(s[i])]);
			}
			i++;
			return new JSONObject(sb.ToString());
		}
		int start = i;
		while (i < s.Length && ",]} \t\r\n".IndexOf(s[i]) < 0) i++;
		string word = s.Substring(start, i - start);
		if (word == "null") return new JSONObject();
		if (word == "true" || word == "false") return new JSONObject(word == "true");
		// InvariantCulture makes "1.5" parse the same in any locale.
		return new JSONObject { type = Type.NUMBER, n = double.Parse(word, System.Globalization.CultureInfo.InvariantCulture) };
	}
	
	// Walks objects and arrays, keeping each object's values in dict under theKey, and hands on every object.
	public void Walk (ref Dictionary<string,string> dict, ref string theKey, System.Action<Dictionary<string,string>> handle) {
		if (type == Type.OBJECT) {
			dict = new Dictionary<string,string>();
			for (int i = 0; i < list.Count; i++) {
				theKey = (string)keys[i];
				((JSONObject)list[i]).Walk(ref dict, ref theKey, handle);
			}
			handle(dict);
		} else if (type == Type.ARRAY) {
			foreach (JSONObject obj in list) obj.Walk(ref dict, ref theKey, handle);
		} else {
			// A leaf stores its text form under the last key; null values are stored as null.
			dict[theKey] = type == Type.STRING ? str : type == Type.NUMBER ? n.ToString() : type == Type.BOOL ? (b ? "true" : "false") : null;
		}
	}
}
