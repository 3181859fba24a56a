/*
 * AdapterBase subclass with no members of its own.
 */
using UnityEngine;

public class CarryWinAdapter : AdapterBase
{
    
 }
