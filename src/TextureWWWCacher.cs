using UnityEngine;

public class TextureWWWCacher
{
}
