/*
 * Tests InappController through the engine's AddComponent path and a store whose storePays flag
 * decides whether a purchase is paid or declined. One controller is added once, in the static
 * constructor, and every test shares it, along with the static diamond count, platform and store
 * flag. Each test instance records the diamonds and platform when it is built and subscribes to
 * BuySuccessfully to collect set numbers; Dispose undoes all of this so the next test starts from
 * the same state. Output captures console text so the controller's messages can be checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// InappController, GameManager and the store stand-in keep their state in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class InappControllerTests : IDisposable
{
	// The one controller that the game starts, added as the engine adds it.
	static readonly GameObject store = new GameObject();

	/// <summary>
	/// Runs once, before any test instance, so Awake and Start set up the store a single time for
	/// the whole run.
	/// </summary>
	static InappControllerTests()
	{
		store.AddComponent<InappController>();
	}

	/// <summary>
	/// xUnit builds a new instance for each test, so this is the count left by the previous test,
	/// and Dispose writes it back.
	/// </summary>
	readonly int diamonds = GameManager.totalDiamon;
	readonly RuntimePlatform platform = Application.platform;
	readonly List<int> setsBought = new List<int>();

	public InappControllerTests()
	{
		// The method group binds to this instance's list; the same expression in Dispose removes
		// it, because delegates with the same target and method compare equal.
		InappController.BuySuccessfully += setsBought.Add;
	}

	public void Dispose()
	{
		InappController.BuySuccessfully -= setsBought.Add;
		GameManager.totalDiamon = diamonds;
		Application.platform = platform;
		UnityPurchasing.storePays = false;
	}

	static string Output(Action action)
	{
		// The original writer is kept so that finally can restore it even when the action throws;
		// otherwise later output would go to a discarded StringWriter.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	[Theory]
	[InlineData(InappController.gold_60, 60)]
	[InlineData(InappController.gold_350, 350)]
	[InlineData(InappController.gold_800, 800)]
	[InlineData(InappController.gold_1800, 1800)]
	public void BuyingAGoldPackCreditsItsDiamondsWhenTheStorePays(string id, int amount)
	{
		UnityPurchasing.storePays = true;
		InappController.Buy(id);
		Assert.Equal(diamonds + amount, GameManager.totalDiamon);
		Assert.Empty(setsBought);
	}

	[Theory]
	[InlineData(InappController.set_omega, 0)]
	[InlineData(InappController.set_reaper, 1)]
	[InlineData(InappController.set_pig, 2)]
	[InlineData(InappController.set_lion, 3)]
	[InlineData(InappController.set_exp, 4)]
	[InlineData(InappController.set_holy, 5)]
	[InlineData(InappController.set_vip, 6)]
	public void BuyingASetTellsTheShopItsNumber(string id, int set)
	{
		UnityPurchasing.storePays = true;
		InappController.Buy(id);
		Assert.Equal(new[] { set }, setsBought);
		Assert.Equal(diamonds, GameManager.totalDiamon);
	}

	[Fact]
	public void AnUnpaidPurchaseFailsAndTheDiamondsStay()
	{
		string output = Output(() => InappController.Buy(InappController.gold_1800));
		Assert.Contains("OnPurchaseFailed: FAIL. Product: 'com.mirorex.soulwarriors.gold.1800', PurchaseFailureReason: PaymentDeclined", output);
		Assert.Equal(diamonds, GameManager.totalDiamon);
	}

	[Theory]
	[InlineData(RuntimePlatform.IPhonePlayer, true)]
	[InlineData(RuntimePlatform.OSXPlayer, true)]
	[InlineData(RuntimePlatform.WindowsPlayer, false)]
	public void RestoreWorksOnlyOnAppleDevices(RuntimePlatform device, bool restores)
	{
		UnityPurchasing.storePays = true;
		InappController.Buy(InappController.set_vip);
		// Payment is switched off before restoring, so any set reported afterwards can come only
		// from the restore.
		UnityPurchasing.storePays = false;
		setsBought.Clear();
		Application.platform = device;
		string output = Output(InappController.RestorePurchases);
		if (restores)
		{
			Assert.Equal(new[] { 6 }, setsBought);
			Assert.Contains("Your in-app purchases restore completed!", output);
		}
		else
		{
			Assert.Empty(setsBought);
			Assert.Contains("RestorePurchases FAIL. Not supported on this platform. Current = WindowsPlayer", output);
		}
	}

	[Fact]
	public void ASecondControllerDestroysItsOwnGameObject()
	{
		GameObject second = new GameObject();
		second.AddComponent<InappController>();
		Assert.True(second.destroyed);
		Assert.False(second.keptAcrossScenes);
		Assert.False(store.destroyed);
		Assert.True(store.keptAcrossScenes);
	}

	[Fact]
	public void AnUnknownIdOrAStoreNotSetUpBuysNothing()
	{
		UnityPurchasing.storePays = true;
		Assert.Contains("either is not found", Output(() => InappController.Buy("com.mirorex.soulwarriors.gold.5")));

		IStoreController controller = InappController.m_StoreController;
		// Clearing the shared store controller makes the code take its not-initialized path;
		// finally puts it back for every later test.
		InappController.m_StoreController = null;
		try
		{
			Assert.Contains("BuyProductID FAIL. Not initialized.", Output(() => InappController.Buy(InappController.gold_60)));
		}
		finally
		{
			InappController.m_StoreController = controller;
		}
		Assert.Equal(diamonds, GameManager.totalDiamon);
		Assert.Empty(setsBought);
	}
}
