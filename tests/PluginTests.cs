/*
 * Tests that two plugin instances' Load calls leave one shared SPlugins object, hidden and holding
 * the component, and that UpdateCategory on a CardList then sets its anchorMin to (0, -0.4).
 */
using CharacterCreation;
using Plugin;
using UnityEngine;
using Xunit;

public class PluginTests
{
    [Fact]
    public void LoadSharesOneHiddenSPluginsHoldingTheComponent()
    {
        var first = new DisplayofThumbnails();
        var second = new DisplayofThumbnails();
        first.Load();
        second.Load();
        Assert.Same(first.SPlugins, second.SPlugins);
        Assert.Equal(HideFlags.HideAndDontSave, first.SPlugins.hideFlags);
        Assert.NotNull(first.SPlugins.GetComponent<DisplayofThumbnailsComponent>());
    }

    [Fact]
    public void UpdateCategoryStretchesTheCardListDownward()
    {
        new DisplayofThumbnails().Load();
        var cardList = new GameObject("CardList");
        var rect = cardList.AddComponent<RectTransform>();
        cardList.AddComponent<CustomFileListCtrl>().UpdateCategory();
        // The stub UpdateCategory is empty, so this value must come from what Load set up.
        Assert.Equal(new Vector2(0, -0.4f), rect.anchorMin);
    }
}
