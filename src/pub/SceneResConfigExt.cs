/*
 * Empty subclass of SceneResConfig in namespace pub that inherits everything unchanged.
 */
using UnityEngine;
using pub;

namespace pub
{
    public class SceneResConfigExt : SceneResConfig
    {
    }
}
