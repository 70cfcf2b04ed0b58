/*
 * Holds the state of one rotation: whether it is complete, its axis, kind and direction, and the
 * piece location. It can also be formatted as multi-line text.
 */
using System;
using UnityEngine;

public struct SRotationData
{
    public bool IsRotationComplete;
    public Vector3 AxisOfRotation;
    public ERotationType TypeOfRotation;
    public ERotationDirection DirectionOfRotation;
    public Vector3 RotationPieceLocation;

    public override string ToString()
    {
        // Builds one labelled line per field. The last line has no trailing newline.
        string s = string.Empty;
        s += "Rotation Info" + Environment.NewLine;
        s += "IsRotationComplete =" + IsRotationComplete + Environment.NewLine;
        s += "AxisOfRotation =" + AxisOfRotation + Environment.NewLine;
        s += "TypeOfRotation =" + TypeOfRotation + Environment.NewLine;
        s += "DirectionOfRotation =" + DirectionOfRotation + Environment.NewLine;
        s += "RotationPieceLocation =" + RotationPieceLocation;
        return s;
    }
}
