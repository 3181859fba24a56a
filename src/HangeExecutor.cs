/*
 * Executor that adds nothing to BaseExecutor.
 */
using UnityEngine;

public class HangeExecutor : BaseExecutor
{
}
