/*
 * Adds no members of its own; list behavior for boss time rows comes from AdapterBase.
 */
using UnityEngine;

public class BossTimeAdapter : AdapterBase
{

}
