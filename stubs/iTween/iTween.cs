// Stand-in for the iTween plugin: MoveTo with a target and time, or a Hash with x, y, time,
// easetype and looptype loop, moving the object over scaled time; Stop ends its moves.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
    public enum EaseType { linear }
    public enum LoopType { none, loop }

    static readonly Dictionary<GameObject, int> moves = new Dictionary<GameObject, int>();

    public static Hashtable Hash(params object[] args)
    {
        var h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    public static void MoveTo(GameObject target, Vector3 position, float time) => Move(target, position, time, false);

    public static void MoveTo(GameObject target, Hashtable args)
    {
        var p = target.transform.position;
        var to = new Vector3(args.ContainsKey("x") ? (float)args["x"] : p.x, args.ContainsKey("y") ? (float)args["y"] : p.y, p.z);
        // Only x, y, time and looptype are read: easetype is ignored and every move is linear,
        // where iTween eases by the named type.
        Move(target, to, args.ContainsKey("time") ? (float)args["time"] : 1f, args["looptype"] is LoopType l && l == LoopType.loop);
    }

    public static void Stop(GameObject target) => moves.Remove(target);

    static void Move(GameObject target, Vector3 to, float time, bool loop)
    {
        int id = moves.TryGetValue(target, out var n) ? n + 1 : 1;
        moves[target] = id;
        var from = target.transform.position;
        float elapsed = 0;
        Engine.tweens.Add(dt =>
        {
            if (!target || !moves.TryGetValue(target, out var current) || current != id) return false;
            elapsed += dt;
            if (loop && elapsed >= time) elapsed -= time;
            float t = time <= 0 ? 1 : Mathf.Clamp01(elapsed / time);
            target.transform.position = Vector3.Lerp(from, to, t);
            if (t < 1 || loop) return true;
            moves.Remove(target);
            return false;
        });
    }
}
