/*
 * Declares no members of its own; all behavior comes from UIViewModelBase.
 */
using UnityEngine;

public class StallWinYishiPart:UIViewModelBase {
}
