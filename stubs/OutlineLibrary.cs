// Stand-in for the outline renderer: empty behaviours.
using UnityEngine;

namespace OutlineLibrary
{
    public class OutlineSpriteRenderer : MonoBehaviour
    {
    }

    public class OutlineHighligher : MonoBehaviour
    {
    }
}
