// Does Unity's part for a row of tiles.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a row of tiles from a string of marks, one GameObject per character with an Image and a
/// Grid, and drives them without a running engine. Row must run before Show, which reads the
/// Manager that Row creates, and Frames stands in for the frame loop.
/// </summary>
public static class Example
{
    public static Grid[] Row(string marks)
    {
        // Its Awake sets Manager.Ins, so each call to Row replaces the previous instance.
        new GameObject().AddComponent<Manager>();
        return marks.Select(mark =>
        {
            GameObject tile = new();
            tile.AddComponent<Image>();
            Grid grid = tile.AddComponent<Grid>();
            grid.whiteSprite = new() { name = "white" };
            grid.blackSprite = new() { name = "black" };
            grid.wrongSprite = new() { name = "wrong" };
            grid.rightSprite = new() { name = "right" };
            // 'l' alone turns CanClick off, 'p' sets Pass, and every mark but 'w' sets IsBlack.
            grid.CanClick = mark != 'l';
            grid.Pass = mark == 'p';
            grid.IsBlack = mark != 'w';
            return grid;
        }).ToArray();
    }

    public static void Frames(Grid[] row, int n)
    {
        for (int i = 0; i < n; i++)
        {
            foreach (Grid grid in row)
            {
                grid.gameObject.SendMessage("Update");
            }
        }
    }

    public static string Show(Grid[] row)
    {
        return string.Join(" ", row.Select(grid => grid.GetComponent<Image>()).Select(img => img.sprite.name + ":" + img.color.a.ToString("0.##"))) + $" hits {Manager.Ins.hits} misses {Manager.Ins.misses}";
    }

    public static void Main(string[] args)
    {
        Grid[] row = Row(args[0]);
        foreach (string arg in args.Skip(1))
        {
            row[int.Parse(arg)].OnClicked();
        }
        Console.WriteLine(Show(row));
        Frames(row, 30);
        Console.WriteLine(Show(row));
    }
}
