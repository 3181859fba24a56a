/*
 * Empty subclass of App_Initer; it adds no members and inherits all behaviour unchanged.
 */
using UnityEngine;



public class AppIniter_Ext : App_Initer {
}
