/*
 * Empty FragmentModel subclass used as the base for welfare pages such as SevenDay.
 */
using UnityEngine;

public class WelfareViewModel : FragmentModel
{


}
