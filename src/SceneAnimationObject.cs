/*
 * Empty MonoBehaviour that serves as the shared base class of ObjMove and ObjRotate.
 */
using UnityEngine;

public class SceneAnimationObject : MonoBehaviour
{

   
}
