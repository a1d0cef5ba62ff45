/*
 * Stand-in of the native share plug-in: where a device would open its share sheet, the text is
 * written to standard output.
 */
using System;
using UnityEngine;

public class GeneralShare : MonoBehaviour
{
    public void shareText(string text)
    {
        Console.WriteLine("shareText: " + text);
    }
}
