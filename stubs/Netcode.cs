// Stand-in for Netcode for GameObjects: only the members this project calls.
using UnityEngine;

namespace Unity.Netcode
{
    public class NetworkObject : MonoBehaviour
    {
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Settable here; in Netcode it is read-only and set by the network manager.
        /// </summary>
        public bool IsServer { get; set; }

        public virtual void OnNetworkSpawn()
        {
        }

        public virtual void OnNetworkDespawn()
        {
        }
    }

    public class NetworkVariable<T>
    {
        private T _value;

        public Action<T, T> OnValueChanged;

        public T Value
        {
            get { return _value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value)) return;
                var previous = _value;
                _value = value;
                OnValueChanged?.Invoke(previous, value);
            }
        }
    }
}
