/*
 * Holds a command asset; Execute sets the sender as its parent, then runs it.
 */
using UnityEngine;

public class AnimEvtParam : ScriptableObject {
  public CmdBaseModel cmd;

  public void Execute(ModelBase sender) {
    if (cmd != null) {
      cmd.parent = sender;
      cmd.Execute();
    } else {
      Debug.Log("Cmd is null!");
    }
  }
}
