using Unity.Netcode;
using UnityEngine;
using Evvavo.Public;

namespace Evvavo.Types.EvvavoImage_a04929dca29d4babbbd1fb979d93af47
{
    public class EvvavoImage : EvvavoObject
    {
        // Draw order of the SpriteRenderer that draws the image
        public int SortingOrder
        {
            // Looks up the SpriteRenderer on every get and set, so the GameObject must carry one.
            get { return GetComponent<SpriteRenderer>().sortingOrder; }
            set { GetComponent<SpriteRenderer>().sortingOrder = value; }
        }
    }

    public class NetworkEvvavoImage : NetworkBehaviour
    {
        private EvvavoImage _targetBehaviour;

        // Синхронизация сортировки
        public NetworkVariable<int> SortingOrder = new NetworkVariable<int>();

        public override void OnNetworkSpawn()
        {
            _targetBehaviour = GetComponent<EvvavoImage>();

            if (IsServer)
            {
                // Сервер устанавливает значение
                SortingOrder.Value = _targetBehaviour.SortingOrder;
            }
            else
            {
                // Клиент подписывается на изменения
                SortingOrder.OnValueChanged += OnSortingOrderChanged;
                // OnValueChanged fires only on later changes, so the value already synced at spawn
                // is applied here by hand.
                _targetBehaviour.SortingOrder = SortingOrder.Value;
            }
        }

        private void OnSortingOrderChanged(int oldValue, int newValue)
        {
            // Когда сервер меняет SortingOrder, клиенты получают обновление
            _targetBehaviour.SortingOrder = newValue;
        }

        // На сервере периодически проверяем изменения
        private void FixedUpdate()
        {
            // Only the server writes the variable. Changes made locally on a client are not sent
            // and last until the server sends a new value.
            if (!IsServer) return;
            
            // Проверим, не поменялось ли SortingOrder локально
            if (SortingOrder.Value != _targetBehaviour.SortingOrder)
            {
                // Writing only on a difference keeps the variable from being sent every physics
                // tick.
                SortingOrder.Value = _targetBehaviour.SortingOrder;
            }
        }

        public override void OnNetworkDespawn()
        {
            // Отписка на клиенте
            if (!IsServer)
            {
                // Mirrors the subscription, which is made only on non-server instances.
                SortingOrder.OnValueChanged -= OnSortingOrderChanged;
            }
        }
    }
}
