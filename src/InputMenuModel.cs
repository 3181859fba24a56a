/*
 * Chat input menu entry, loaded from the conf_cli_chat_input_menu CSV table.
 */
using UnityEngine;

[CSVModel("conf_cli_chat_input_menu")]
public class InputMenuModel : GameMenuItem
{
    public InputMenuModel() : base() { }
}
