using UnityEngine;

/// <summary>
/// This class is supposed to be super global and be the interface between the
/// two scenes in question; always timenow.
/// </summary>
public class JumperInterfaceInterface
{
    /// <summary>
    /// Static fields carry the jump state between the two scenes, so they keep their values across
    /// scene loads.
    /// </summary>
    public static bool soundIsOn = true;
    
    public static bool easyMode = false;
    public static bool isReadyToStart = true;
    public static bool isReadyToJump = false;
    public static bool isReadyToLand = false;
    /// <summary>
    /// Set by the jumper on each pass through Update.
    /// </summary>
    public static bool isAcceptingRotationInput = false; // set by jumper on new Update run through
    
    public static bool showJumpSpeed = false; // set by jumper to true when the size is apporpriate
    public static bool showSatsComment = false;
	public static bool showSmallSuper = false;
	public static bool showBigSuper = false;
    public static string satsComment = "";
    public static float jumpSpeed = 0;
    /// <summary>
    /// Shows the score only when length, style marks and score are all set.
    /// </summary>
    public static bool jumpLengthStyleAndScoreIsReady = false; // used by Jumper to start showing Score, lengths, etc.
    public static float jumpLength = 0;
    /// <summary>
    /// Five style marks, one per judge.
    /// </summary>
    public static float style1 = 0;
    public static float style2 = 0;
    public static float style3 = 0;
    public static float style4 = 0;
    public static float style5 = 0;
    public static bool fall = false;
    public static float score = 0;
    public static int country = 0;
    
    /// <summary>
    /// Set to ask the jumper scene to start again.
    /// </summary>
    public static bool pleaseReset = false;
    
    public static void sendResult (float jLength, float stil, bool f)
    {
        jumpLength = jLength;
        fall = f;
        float[] marks = new float[5];
        for (int i = 0; i < marks.Length; i++)
            marks[i] = Mathf.Min(f ? 10 : 20, Mathf.Round((stil + Random.Range(-0.5f, 0.5f)) * 2) / 2);
        style1 = marks[0]; style2 = marks[1]; style3 = marks[2]; style4 = marks[3]; style5 = marks[4];
        System.Array.Sort(marks);
        score = 120 + 1.2f * (jLength - 195) + marks[1] + marks[2] + marks[3];
        jumpLengthStyleAndScoreIsReady = true;
    }
}
