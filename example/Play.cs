/*
 * Console driver: each typed line is taken as the clicked button label, Help's OnGUI runs, then
 * the level and every piece's cell print until input ends.
 */
using System;
using UnityEngine;

var puzzle = new GameObject().AddComponent<CubePuzzle>();
var help = new GameObject().AddComponent<Help>();
help.CubePuzzleController = puzzle;
string line = "";
do
{
    GUI.Clicked = line;
    help.OnGUI();
    Console.WriteLine("Level: " + puzzle.Difficulty);
    Console.WriteLine(string.Join(" ", Array.ConvertAll(puzzle.Cubes, c => c._thisCubeLocation)));
}
while ((line = Console.ReadLine()) != null);
