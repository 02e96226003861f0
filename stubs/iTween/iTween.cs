// Stand-in for the iTween tween library: the calls the game makes, each a component that moves its
// value evenly over its time in the frame loop and lands exactly on the end.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	string kind;
	Vector3 from;
	Vector3 to;
	float time;
	float elapsed;
	string oncomplete;

	public static Hashtable Hash (params object[] args) {
		Hashtable hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2) {
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	// Adds "y" degrees at "speed" degrees a second; several add up.
	public static void RotateAdd (GameObject target, Hashtable args) {
		float y = Get(args, "y", 0);
		Launch(target, "RotateAdd", new Vector3(0, 0, 0), new Vector3(0, y, 0), Math.Abs(y) / Get(args, "speed", 1), args);
	}

	public static void RotateTo (GameObject target, Hashtable args) {
		Vector3 from = target.transform.eulerAngles;
		Launch(target, "RotateTo", from, new Vector3(from.x, Get(args, "y", from.y), from.z), Get(args, "time", 1), args);
	}

	public static void ScaleTo (GameObject target, Hashtable args) {
		Vector3 from = target.transform.localScale;
		Launch(target, "ScaleTo", from, new Vector3(Get(args, "x", from.x), Get(args, "y", from.y), Get(args, "z", from.z)), Get(args, "time", 1), args);
	}

	static float Get (Hashtable args, string key, float fallback) {
		return args.Contains(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	// A new RotateTo or ScaleTo replaces the one of its kind still running, unless it heads for the same end.
	static void Launch (GameObject target, string kind, Vector3 from, Vector3 to, float time, Hashtable args) {
		foreach (iTween running in target.GetComponents<iTween>()) {
			if (running.kind == kind && kind != "RotateAdd") {
				if (running.to.Equals(to)) {
					return;
				}
				Destroy(running);
			}
		}
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.from = from;
		tween.to = to;
		tween.time = time;
		tween.oncomplete = (string)args["oncomplete"];
	}

	void Update () {
		float done = Progress();
		elapsed += Time.deltaTime;
		float now = Progress();
		if (kind == "RotateAdd") {
			transform.Rotate(0, to.y * (now - done), 0);
		} else if (kind == "RotateTo") {
			Vector3 angles = At(now);
			transform.rotation = Quaternion.Euler(angles.x, angles.y, angles.z);
		} else {
			transform.localScale = At(now);
		}
		if (now >= 1) {
			Destroy(this);
			if (oncomplete != null) {
				gameObject.SendMessage(oncomplete);
			}
		}
	}

	Vector3 At (float progress) {
		return progress >= 1 ? to : from + (to - from) * progress;
	}

	float Progress () {
		return time > 0 ? Math.Min(elapsed / time, 1) : 1;
	}
}
