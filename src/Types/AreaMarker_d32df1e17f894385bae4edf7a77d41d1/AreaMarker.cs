/*
 * Maps each marker action onto one assigned part: speed to the animator, an RGB triple to the
 * material color, and a shape to which of two objects is active.
 */
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.AreaMarker_d32df1e17f894385bae4edf7a77d41d1
{
    public class AreaMarker : VarwinObject
    {
        public enum MarkerShape
        {
            Square,
            Circle
        }

        public GameObject Square;
        public GameObject Circle;
        public Material Material;
        public Animator Animator;

        public void SetSpeed(float speed)
        {
            Animator.speed = speed;
        }

        public void SetColor(float r, float g, float b)
        {
            Material.color = new Color(r, g, b);
        }

        public void SetShape(MarkerShape shape)
        {
            // Each object's active flag is its own equality test, so Circle, say, hides Square and
            // shows Circle.
            Square.SetActive(shape == MarkerShape.Square);
            Circle.SetActive(shape == MarkerShape.Circle);
        }
    }
}
