using UnityEngine;
using System.Collections.Generic;

// Downloads each texture once, and keeps it for every cacher.
public class TextureWWWCacher
{
	static Dictionary<string, Texture2D> textures = new Dictionary<string, Texture2D>();

	public Texture2D getTexture (string url)
	{
		if (!textures.ContainsKey(url)) textures[url] = new WWW(url).texture;
		return textures[url];
	}
}
