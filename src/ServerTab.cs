/*
 * Lite model carrying a min and max integer and an isnew flag.
 */
using UnityEngine;


public class ServerTab : LiteModelBase
{
    public int min;
    public int max;
    public bool isnew;
}
