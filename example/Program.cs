// The program's start: does the engine's part for one scene.
using UnityEngine;

var agent = new GameObject();
agent.AddComponent<NavMeshAgent>();
var script = agent.AddComponent<moving>();
// Four waypoints, the agent starting at target[0].
script.target = new Transform[4];
for (int i = 0; i < 4; i++)
{
    script.target[i] = new Transform { position = new Vector3(i, .5f, 0) };
}
agent.SendMessage("Start");
agent.SendMessage("OnTriggerEnter", new GameObject { tag = "Untagged" }.AddComponent<Collider>());
agent.SendMessage("Update");
var player = new GameObject { tag = "Player" };
player.AddComponent<Animation>();
agent.SendMessage("OnTriggerEnter", player.AddComponent<Collider>());
for (int i = 0; i < 5; i++)
{
    agent.SendMessage("Update");
}
