/*
 * List view with no members of its own; all behaviour comes from ListViewModelBase.
 */
using UnityEngine;

public class ListViewModel : ListViewModelBase {

}
