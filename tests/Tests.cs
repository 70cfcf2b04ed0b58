/*
 * Tests the texture coordinates CubesScript gives a cube mesh, the text of a rotation record, and
 * that the level button cycles difficulty while keeping one piece per cell.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void CubesScriptLaysFaceKFromUEqualsK()
    {
        var uv = GameObject.CreatePrimitive(PrimitiveType.Cube).AddComponent<CubesScript>().GetComponent<MeshFilter>().sharedMesh.uv;
        // Four uv indices per face; e.g. face 1 takes 6, 7, 10 and 11.
        int[] faces = { 0, 1, 2, 3, 6, 7, 10, 11, 16, 17, 18, 19, 20, 21, 22, 23, 4, 5, 8, 9, 12, 13, 14, 15 };
        for (int k = 0; k < 6; k++)
        {
            // Subtracting k and sorting must leave the unit square's corners, so face k spans u
            // from k to k+1.
            var corners = faces.Skip(4 * k).Take(4).Select(i => (uv[i].x - k, uv[i].y)).OrderBy(c => c);
            Assert.Equal(new[] { (0f, 0f), (0f, 1f), (1f, 0f), (1f, 1f) }, corners);
        }
    }

    [Fact]
    public void RotationSummaryHasOneLinePerField()
    {
        var rotation = new SRotationData { AxisOfRotation = new Vector3(1, 0, 2), DirectionOfRotation = ERotationDirection.Left };
        // Unset fields show their defaults; newlines become | so one string compares.
        Assert.Equal("Rotation Info|IsRotationComplete =False|AxisOfRotation =(1.0, 0.0, 2.0)|TypeOfRotation =CubeRotation|DirectionOfRotation =Left|RotationPieceLocation =(0.0, 0.0, 0.0)", rotation.ToString().Replace(Environment.NewLine, "|"));
    }

    [Fact]
    public void ChangeLevelMovesOnAndKeepsOnePiecePerCell()
    {
        var puzzle = new GameObject().AddComponent<CubePuzzle>();
        var help = new GameObject().AddComponent<Help>();
        help.CubePuzzleController = puzzle;
        GUI.Clicked = "Change level";
        for (int click = 1; click <= 3; click++)
        {
            help.OnGUI();
            Assert.Equal((EDifficulty)(click % 3), puzzle.Difficulty);
            // Only pieces on cells 0..2 count, so 27 distinct ones means each cell holds exactly
            // one piece.
            var cells = puzzle.Cubes.Select(c => c._thisCubeLocation).Where(l => new[] { l.x, l.y, l.z }.All(v => v is 0 or 1 or 2));
            Assert.Equal(27, cells.Distinct().Count());
        }
    }
}
