/*
 * Declares an empty Unity component with no behavior of its own.
 */
using UnityEngine;

public class ScreenResolution : MonoBehaviour
{
}
