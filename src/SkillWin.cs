/*
 * Window type with no members of its own; all behaviour comes from WindowModel.
 */
using UnityEngine;

public class SkillWin : WindowModel
{
}
