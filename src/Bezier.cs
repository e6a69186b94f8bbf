/*
 * A cubic Bezier segment that can be chained to its neighbours. The constructor turns the four
 * points into polynomial coefficients. PointAtX returns the curve point at a given x, passing x
 * left of the start or right of the end to the linked segment.
 */
using UnityEngine;
public class Bezier
{
  Bezier BeforeStart;
  Bezier AfterEnd;
  Vector2 startPoint, startControl, endControl, endPoint;
  Vector2 A, B, C, D;

  public Bezier(Vector2 startPoint, Vector2 startControl, Vector2 endControl, Vector2 endPoint)
  {    
    this.startPoint = startPoint;
    this.startControl = startControl;
    this.endControl = endControl;
    this.endPoint = endPoint;
    CalculateABCD();
  }

  public void ConnectBeforeStart(Bezier BeforeStart)
  {
    this.BeforeStart = BeforeStart;
  }

  public void ConnectAfterEnd(Bezier AfterEnd)
  {
    this.AfterEnd = AfterEnd;
  }

  public void CalculateABCD()
  {
    A = endPoint - startPoint + (startControl - endControl) * 3;
    B = (startPoint + endControl) * 3 - startControl * 6;
    C = (startControl - startPoint) * 3;
    D = startPoint;
  }

  public Vector2 PointAtX(float x)
  {
    if (x < startPoint.x && BeforeStart != null) return BeforeStart.PointAtX(x);
    if (x > endPoint.x && AfterEnd != null) return AfterEnd.PointAtX(x);
    float lo = 0, hi = 1;
    // Bisection on t assumes x grows with t along the segment; 30 halvings narrow t to about one
    // billionth.
    for (int i = 0; i < 30; i++)
    {
      float t = (lo + hi) / 2;
      if (PointAt(t).x < x) lo = t; else hi = t;
    }
    return PointAt(lo);
  }

  Vector2 PointAt(float t)
  {
    return ((A * t + B) * t + C) * t + D;
  }
}
