/*
 * Behaviour with no members.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestLoadAnim : MonoBehaviour
{
}
