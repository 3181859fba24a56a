/*
 * Test behaviour that adds nothing to TestBase.
 */
using UnityEngine;

public class TestEquip : TestBase
{

}
