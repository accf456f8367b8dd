/*
 * Each frame copies the player's x position onto the follower, leaving the follower's own y and z
 * unchanged, so it tracks sideways only.
 */
using System;
[Serializable]
public class czFolo : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform player;
    public UnityEngine.Transform follower;
    public virtual void Start ()
    {}
    public virtual void Update ()
    {
        var _px = player.position.x;
        UnityEngine.Vector3 _v;
        _v = follower.position;
        _v.x = _px;
        follower.position = _v;
    }
    public virtual void Main ()
    {}
}
