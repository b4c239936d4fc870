// Stand-ins for the Unity components the scripts touch. No physics or animation runs: the Rigidbody
// takes forces as impulses on its velocity, the Animator keeps the state it was told to play.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public float mass = 1;

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) => velocity += force / mass;
        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) => AddForce(transform.rotation * force, mode);
    }

    public class Animator : Behaviour
    {
        /// <summary>The state last played, for the host to read.</summary>
        public string currentState { get; private set; }

        public void Play(string stateName) => currentState = stateName;
    }

    public class Camera : Behaviour { }

    public class Cloth : Component
    {
        public float damping;
    }

    public class Collider : Component { }

    public struct ContactPoint
    {
        public Vector3 point;
        public Vector3 normal;

        public ContactPoint(Vector3 point, Vector3 normal) { this.point = point; this.normal = normal; }
    }

    /// <summary>What the host's physics hands to OnCollisionEnter.</summary>
    public class Collision
    {
        public GameObject gameObject { get; }
        public ContactPoint[] contacts { get; }

        public Collision(GameObject other, params ContactPoint[] contacts)
        {
            gameObject = other;
            this.contacts = contacts;
        }
    }

    public class RenderTexture : Object { }
}

namespace UnityEngine.UI
{
    /// <summary>A UI text label; present so that scripts importing UnityEngine.UI compile.</summary>
    public class Text : Behaviour
    {
        public string text;
    }
}
