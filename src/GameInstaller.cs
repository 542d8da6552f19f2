using PushNotifications;
using UnityEngine;
using Zenject;

public class GameInstaller : MonoInstaller
{
    [SerializeField] private LoadscreenManager _loadscreenManager;
    [SerializeField] private PopupManager _popupManager;

    public override void InstallBindings()
    {
        Container.BindInstance(_loadscreenManager);
        Container.BindInstance(_popupManager);
        Container.Bind<LevelChanger>().AsSingle();
        Container.Bind<PushController>().AsSingle();
        Container.Bind<IPushRequestChecker>().To<PushRequestChecker>().AsSingle();
#if UNITY_IOS
        Container.Bind<IPushService>().To<iOSPushService>().AsSingle();
#else
        Container.Bind<IPushService>().To<AndroidPushService>().AsSingle();
#endif
    }
}
