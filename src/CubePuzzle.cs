/*
 * Holds the 27 pieces of a 3×3×3 puzzle. Start makes one cube with a CubesScript per slot, then
 * shuffles; ResetRubicsCube moves to the next difficulty and shuffles again. Each shuffle returns
 * every piece to its solved cell, then applies random quarter turns of one layer, updating each
 * piece's cell and transform together.
 */
using UnityEngine;

public class CubePuzzle : MonoBehaviour
{
    public EDifficulty Difficulty;
    public CubesScript[] Cubes = new CubesScript[27];

    public void Start()
    {
        for (int i = 0; i < Cubes.Length; i++)
        {
            Cubes[i] = GameObject.CreatePrimitive(PrimitiveType.Cube).AddComponent<CubesScript>();
        }
        _shuffle();
    }

    public void ResetRubicsCube()
    {
        // Steps 0, 1, 2, then wraps back to 0.
        Difficulty = (EDifficulty)(((int)Difficulty + 1) % 3);
        _shuffle();
    }

    private void _shuffle()
    {
        for (int i = 0; i < Cubes.Length; i++)
        {
            // Slot i maps to (i/9, i/3%3, i%3); e.g. 14 gives (1, 1, 2), so the 27 slots fill each
            // cell once.
            Cubes[i]._thisCubeLocation = new Vector3(i / 9, i / 3 % 3, i % 3);
            Cubes[i].transform.position = Cubes[i]._thisCubeLocation;
            Cubes[i].transform.rotation = Quaternion.identity;
        }
        // 5, 10 or 15 turns for difficulty 0, 1 or 2.
        for (int turn = 0; turn < 5 * ((int)Difficulty + 1); turn++)
        {
            var rotation = new SRotationData();
            rotation.TypeOfRotation = ERotationType.LaneRotation;
            rotation.DirectionOfRotation = (ERotationDirection)Random.Range(0, 4);
            rotation.RotationPieceLocation = Cubes[Random.Range(0, Cubes.Length)]._thisCubeLocation;
            bool vertical = rotation.DirectionOfRotation <= ERotationDirection.Down;
            rotation.AxisOfRotation = vertical ? new Vector3(1, 0, 0) : new Vector3(0, 1, 0);
            // Up and Left turn by 90 degrees, Down and Right by -90.
            float sign = (int)rotation.DirectionOfRotation % 2 == 0 ? 1 : -1;
            foreach (CubesScript cube in Cubes)
            {
                Vector3 l = cube._thisCubeLocation;
                // The turned layer is every piece sharing x (vertical) or y with the randomly
                // picked piece.
                if (vertical ? l.x == rotation.RotationPieceLocation.x : l.y == rotation.RotationPieceLocation.y)
                {
                    // A quarter turn about the centre cell: vertical with sign 1 sends (0, 0, 0)
                    // to (0, 2, 0), keeping coordinates within 0..2.
                    cube._thisCubeLocation = vertical
                        ? new Vector3(l.x, 1 - sign * (l.z - 1), 1 + sign * (l.y - 1))
                        : new Vector3(1 + sign * (l.z - 1), l.y, 1 - sign * (l.x - 1));
                    cube.transform.RotateAround(new Vector3(1, 1, 1), rotation.AxisOfRotation, 90 * sign);
                }
            }
        }
    }
}
