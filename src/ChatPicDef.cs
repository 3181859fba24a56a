/*
 * Declares the chat picture config row, keyed by int, with no fields of its own.
 */
using UnityEngine;

[CSVModel("ChatPicDef", typeof(int))]
public class ChatPicDef : LiteModel
{
}
