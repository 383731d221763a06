using System;

namespace BELRANIA
{
    public static class EventHub
    {
        public static event Action Connected;
        public static event Action Disconnected;
        public static event Action<FD614StatusEventArgs> UserNotification;

        /// <summary>
        /// This runs once, on first use of EventHub; from then on FD614 events are raised again to
        /// EventHub subscribers.
        /// </summary>
        static EventHub()
        {
            FD614.Connected += () => Connected?.Invoke();
            FD614.Disconnected += () => Disconnected?.Invoke();
            FD614.UserNotification += (e) => UserNotification?.Invoke(e);
        }

        // Metoda aby wyemitować zdarzenie z klasy.
        private static void Publish(FD614StatusEventArgs evt)
        {
            // With no subscribers the event is dropped.
            UserNotification?.Invoke(evt);
        }

        // Metody pośrednie ułatwiające rejestrację zdarzeń o typie określonym w FD614StatusEventType;
        // zwykle wykorzystywane dla zdarzeń generowanych na poziome wywołań komend dla urządzenia FD614
        public static void PublishInfo(string msg)
        {
            Publish(new FD614StatusEventArgs(FD614StatusEventType.Info, msg));
        }

        public static void PublishError(string msg)
        {
            Publish(new FD614StatusEventArgs(FD614StatusEventType.Error, msg));
        }

        public static void PublishBusy(string msg)
        {
            Publish(new FD614StatusEventArgs(FD614StatusEventType.Busy, msg));
        }
        public static void PublishException(string msg)
        {
            Publish(new FD614StatusEventArgs(FD614StatusEventType.Error, msg));
        }
    }
}
