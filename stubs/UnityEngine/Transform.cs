// Stand-in for UnityEngine.Transform, without parents: localPosition is position.
namespace UnityEngine
{
    public sealed class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public Vector3 localPosition { get => position; set => position = value; }

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo = Space.Self) =>
            rotation = relativeTo == Space.Self
                ? rotation * Quaternion.Euler(xAngle, yAngle, zAngle)
                : Quaternion.Euler(xAngle, yAngle, zAngle) * rotation;

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion turn = Quaternion.AngleAxis(angle, axis);
            position = point + turn * (position - point);
            rotation = turn * rotation;
        }
    }
}
