using System;
using UnityEngine;
using UnityEngine.Events;

namespace LanlerelAnimations.Events
{
    //Base Unity Events
    /// <summary> Unity Event that uses GameObjects as parameter </summary>
    [Serializable] public class GameObjectEvent    : UnityEvent< GameObject > { }
    /// <summary> Unity Event that uses Transform as parameter </summary>
    [Serializable] public class TransformEvent     : UnityEvent< Transform > { }
    /// <summary> Unity Event that uses RaycastHit as parameter </summary>
    [Serializable] public class RayCastHitEvent    : UnityEvent< RaycastHit > { }
    /// <summary> Unity Event that uses Vector3 as parameter </summary>
    [Serializable] public class Vector3Event       : UnityEvent< Vector3 > {}
    /// <summary> Unity Event that uses int as parameter </summary>
    [Serializable] public class IntEvent           : UnityEvent< int > {}
    /// <summary> Unity Event that uses float as parameter </summary>
    [Serializable] public class FloatEvent         : UnityEvent< float > {}
    /// <summary> Unity Event that uses bool as parameter </summary>
    [Serializable] public class BoolEvent          : UnityEvent< bool > {}
    /// <summary> Unity Event that uses Collider as parameter </summary>
    [Serializable] public class ColliderEvent      : UnityEvent< Collider > {}
    /// <summary> Unity Event that uses Collision as parameter </summary>
    [Serializable] public class CollisionEvent     : UnityEvent< Collision > {}
}
