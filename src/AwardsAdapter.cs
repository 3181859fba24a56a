/*
 * Declares an adapter type that inherits everything from AdapterBase and adds nothing.
 */
using UnityEngine;

public class AwardsAdapter:AdapterBase
{
}
