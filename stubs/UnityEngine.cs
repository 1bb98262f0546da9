// Stand-in for the Unity engine: only what Boat and the start use.
using System.Collections;
using System.Numerics;
using System.Reflection;
namespace UnityEngine;

public class MonoBehaviour
{
    public object component;
    public T GetComponent<T>() => (T)component;
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    // No clock: the routine runs through at once.
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; }
}

public class Transform { public Vector3 position; }

public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

// Plans no paths: the start sets remainingDistance.
public class NavMeshAgent
{
    public Vector3 destination;
    public bool isStopped;
    public float remainingDistance, stoppingDistance;
    public void SetDestination(Vector3 target) => destination = target;
    public void Stop() => isStopped = true;
    public void Resume() => isStopped = false;
}
