using UnityEngine;
public class Bezier
{
  /// <summary>
  /// Neighbouring segments, set by the Connect methods, so a curve can be joined into a chain.
  /// </summary>
  Bezier BeforeStart;
  Bezier AfterEnd;

  public Bezier(Vector2 startPoint, Vector2 startControl, Vector2 endControl, Vector2 endPoint)
  {    
  }

  public void ConnectBeforeStart(Bezier BeforeStart)
  {
  }

  public void ConnectAfterEnd(Bezier AfterEnd)
  {
  }

  public void CalculateABCD()
  {
  }
}
