/*
 * Exposes one image's sorting order to a logic editor as an untyped property. The constructor
 * resolves the image and its helper components from the GameObject's EvvavoObjectDescriptor. The
 * getter and setter then run inside DebugUtils try/catch helpers tied to that descriptor's
 * GameObject. On the server, NetworkEvvavoImage's FixedUpdate compares the renderer's order with
 * its network variable and pushes any change to clients.
 */
using System.Linq;
using Evvavo.Public;
using Evvavo.Types.EvvavoImage_a04929dca29d4babbbd1fb979d93af47;
using OutlineLibrary;
using Unity.Netcode;
using UnityEngine;

namespace Evvavo.Types.EvvavoImage_a04929dca29d4babbbd1fb979d93af47
{
    public class EvvavoImageWrapper : Wrapper
    {
        public readonly EvvavoObjectDescriptor EvvavoObjectDescriptor;
        public readonly EvvavoImage EvvavoImage_d7a101f7;
        public readonly NetworkEvvavoImage EvvavoImageSync_0;
        public readonly NetworkObject NetworkObject_0;
        public readonly OutlineSpriteRenderer OutlineSpriteRenderer_0;
        public readonly OutlineHighligher OutlineHighligher_0;

        public EvvavoImageWrapper(GameObject gameObject) : base(gameObject)
        {
            EvvavoObjectDescriptor = gameObject.GetComponent<EvvavoObjectDescriptor>();
            // Searches children, including inactive ones, for the first EvvavoObject and casts it
            // to EvvavoImage; the cast throws if that object is a different EvvavoObject subtype.
            EvvavoImage_d7a101f7 = (EvvavoImage)EvvavoObjectDescriptor.GetComponentInChildren<EvvavoObject>(true);
            // Looks up the descriptor's named entries; the first match wins, and a missing name
            // yields null through FirstOrDefault and the ?. operator.
            EvvavoImageSync_0 = (NetworkEvvavoImage)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoImageSync_0")?.Component;
            NetworkObject_0 = (NetworkObject)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component;
            OutlineSpriteRenderer_0 = (OutlineSpriteRenderer)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OutlineSpriteRenderer_0")?.Component;
            OutlineHighligher_0 = (OutlineHighligher)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OutlineHighligher_0")?.Component;
        }

        [Variable("Sorting Order", null, null, null, null, null, null, "排序", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "정렬 순서", null, null, null, null, null, null, "Порядок отрисовки", null, null, null, null, null, null, null, null, null, null, null)]
        [IgnoreLogicEditorGetter]
        [SourceTypeContainer(typeof(int))]
        public object SortingOrder
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch<int>(() =>
                {
                    return EvvavoImage_d7a101f7.SortingOrder;
                }, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // Values that fail validation or conversion to int are logged and ignored, so the
                // current order stays unchanged.
                if (!Validation.ValidateAndConvert((dynamic)value, typeof(int), out dynamic converted))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, (dynamic)value, nameof(SortingOrder)));
                    return;
                }

                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    // converted is dynamic, so the assignment to the int property is bound at
                    // runtime.
                    EvvavoImage_d7a101f7.SortingOrder = converted;
                }, EvvavoObjectDescriptor.gameObject);
            }
        }
    }
}
