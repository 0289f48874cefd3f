/*
 * Sends this object's NavMesh agent around a loop of four waypoints, starting once an object
 * tagged Player enters its trigger. The trigger handler also plays the "roar" animation on that
 * object.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public class moving : MonoBehaviour
{
    private UnityEngine.NavMeshAgent agent;
    private bool run;
    /// <summary>
    /// Indices 0 to 3 are read, so at least four waypoints are needed.
    /// </summary>
    public Transform[] target;

    // Start is called before the first frame update
    void Start()
    {
        agent = GetComponent<UnityEngine.NavMeshAgent>();
    }

    // Update is called once per frame
    void Update()
    {
        // Patrol runs only after the trigger sets run, and nothing clears it.
        if (run == true)
        {
            // Within 1 unit of a waypoint, the agent is sent to the next. The checks run in order,
            // so if two waypoints are both that close, the later one wins.
            if (Vector3.Distance(transform.position, target[0].position) < 1)
            {
                Debug.Log("1 par");
                agent.SetDestination(target[1].position);
            }

            if (Vector3.Distance(transform.position, target[1].position) < 1)
            {
                Debug.Log("2 par");
                agent.SetDestination(target[2].position);
            }

            if (Vector3.Distance(transform.position, target[2].position) < 1)
            {
                agent.SetDestination(target[3].position);
                Debug.Log("3 par");
            }

            // Returning to target[0] closes the loop.
            if (Vector3.Distance(transform.position, target[3].position) < 1)
            {
                agent.SetDestination(target[0].position);
                Debug.Log("4 par");
            }
        }

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            run = true;
            // The first leg goes to target[1], not target[0].
            agent.SetDestination(target[1].position);
            other.gameObject.GetComponent<Animation>().Play("roar");
            Debug.Log("Entered");
        }
    }
}
