/*
 * These xUnit tests drive the scene Program builds by clicking buttons by name and advancing the
 * stub clock. They then check the scene name, loadscreen, popups, dim alpha and touch blocking.
 * The constructor runs before each test, clearing PlayerPrefs and rebuilding the scene, because
 * both are static and would otherwise carry over between tests.
 */
using System;
using Assets.SimpleAndroidNotifications;
using PushNotifications;
using Store;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        PlayerPrefs.DeleteAll();
        Program.BuildScene();
    }

    private static void Click(string button) { Program.Buttons[button].Click(); }
    private static bool Loadscreen() { return Program.Loadscreen.IsLoadScreenShowed; }
    private static bool Blocked() { return Program.PopupCamera.BlockColliderEnabled; }
    /// <summary>
    /// This works because BuildScene adds the popups in PopupId order.
    /// </summary>
    private static bool Shown(PopupId id) { return Program.Popups[(int)id].gameObject.activeSelf; }

    [Fact]
    public void LevelButtonLoadsTheLevelBehindTheLoadscreen()
    {
        // Expects the loadscreen up at once, the scene switched under it after one frame, and the
        // screen gone after the next.
        Click("Level2");
        Assert.True(Loadscreen());
        Time.Advance(0.1f);
        Assert.Equal("Level2", SceneManager.GetActiveScene().name);
        Assert.True(Loadscreen());
        Time.Advance(0.1f);
        Assert.False(Loadscreen());
    }

    [Fact]
    public void ReloadButtonLoadsTheCurrentLevelAgain()
    {
        Click("Level1");
        // Two frames let Level1 become the active scene and the loadscreen go down before Reload
        // is clicked.
        Time.Advance(0.1f);
        Time.Advance(0.1f);
        Click("Reload");
        Assert.True(Loadscreen());
        Time.Advance(0.1f);
        Assert.Equal("Level1", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void OpenButtonShowsItsPopupOverADimThatBlocksTouches()
    {
        Click("OpenSettings");
        Assert.True(Shown(PopupId.Settings));
        Time.Advance(0.01f);
        Assert.True(Blocked());
        Time.Advance(0.2f);
        // Compares the dim alpha with 0.7, rounded to three decimal places.
        Assert.Equal(0.7f, Program.Dim.color.a, 3);
    }

    [Fact]
    public void CloseButtonHidesThePopupAndFreesTouchesOnceTheFadeEnds()
    {
        // Clicking Close first checks that an empty stack is ignored.
        Click("Close");
        Click("OpenSettings");
        Time.Advance(0.2f);
        Click("Close");
        Assert.False(Shown(PopupId.Settings));
        // Touches stay blocked during the dim's fade and are freed between 0.05 s and 0.15 s after
        // closing.
        Time.Advance(0.05f);
        Assert.True(Blocked());
        Time.Advance(0.1f);
        Assert.False(Blocked());
    }

    [Fact]
    public void CloseButtonLeavesThePopupThatAsksFirstOpen()
    {
        Click("OpenExit");
        Click("Close");
        Assert.True(Shown(PopupId.Exit));
    }

    [Fact]
    public void ShowingTheDimDuringItsFadeOutKeepsTouchesBlocked()
    {
        Click("OpenSettings");
        Click("Close");
        Time.Advance(0.05f);
        // Reopening halfway into the fade-out must keep touches blocked after the old fade would
        // have ended.
        Click("OpenSettings");
        Time.Advance(0.01f);
        Time.Advance(0.05f);
        Assert.True(Blocked());
    }

    [Fact]
    public void PushRequestIsAskedOnceAndNeverOncePushIsAvailable()
    {
        var checker = Program.Container.Resolve<IPushRequestChecker>();
        Assert.True(checker.CheckPushRequest());
        Assert.False(checker.CheckPushRequest());
        // Clears the prefs before confirming, so the availability flag is the only stored value
        // when the last check runs.
        PlayerPrefs.DeleteAll();
        Program.Container.Resolve<PushController>().PushRequestConfirm();
        Assert.False(checker.CheckPushRequest());
    }

    [Fact]
    public void SubmitButtonMakesPushAvailableAndClosesItsPopup()
    {
        Click("OpenPushRequest");
        Click("SubmitPush");
        Assert.True(Program.Container.Resolve<PushController>().IsAvailable);
        Assert.False(Shown(PopupId.PushRequest));
    }

    [Fact]
    public void AndroidServiceSchedulesOnlyFuturePushesAndCancelsThem()
    {
        var service = Program.Container.Resolve<IPushService>();
        // The past push is dropped, and the future one is kept with a delay of about 30 minutes.
        // The range allows for time passing between the two reads of DateTime.Now.
        service.CreateLocalPush("Later", "", DateTime.Now.AddMinutes(30));
        service.CreateLocalPush("Past", "", DateTime.Now.AddMinutes(-1));
        var push = Assert.Single(NotificationManager.Notifications);
        Assert.Equal("Later", push.Item1);
        Assert.InRange(push.Item3.TotalMinutes, 29.9, 30);
        service.CancelAllLocalNotifications();
        Assert.Empty(NotificationManager.Notifications);
    }

    [Fact]
    public void ProductDataKeepsTypesAndAPurchaseFlagPerProduct()
    {
        // A new data object is made on each call, so a value read back comes from PlayerPrefs
        // under the product's own key.
        Func<InAppProduct, SerializedPrefsBool> purchased = inApp => new NonConcumableProductData(inApp, "id", true, "1", "USD", null).IsPurchased;
        Assert.False(purchased(InAppProduct.NoAds).Value);
        purchased(InAppProduct.NoAds).Value = true;
        Assert.True(purchased(InAppProduct.NoAds).Value);
        Assert.False(purchased(InAppProduct.Premium).Value);
        Assert.Equal(InAppProductType.Consumable, new ConcumableProductData(InAppProduct.Coins, "id", true, "1", "USD", null).ProductType);
        Assert.Equal(InAppProductType.Subscription, new SubscriptionProductData(InAppProduct.Premium, "id", true, "1", "USD", null).ProductType);
    }
}
