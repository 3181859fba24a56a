/*
 * An adapter with no behaviour beyond AdapterBase, used for the league progress list.
 */
using GameSprotoType;
using UnityEngine;

public class WorldBossProAdapter : AdapterBase { }
