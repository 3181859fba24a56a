/*
 * Item board adapter that adds nothing to AdapterBase.
 */
using UnityEngine;

public class GoblinLvUpWin_ItemAdapter : AdapterBase
{
}
