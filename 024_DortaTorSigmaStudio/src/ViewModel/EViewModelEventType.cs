/*
 * Names the event kinds a view model raises or handles, from tab and dialog requests to layout,
 * build and audio actions, all numbered implicitly.
 */
#nullable disable
namespace DortaTor.SigmaStudio.ViewModel
{
    public enum EViewModelEventType
    {
        /// <summary>
        /// Values count up from 0 here to SearchShape at 52, so inserting a member shifts every
        /// later number.
        /// </summary>
        LaunchDefaultTab,
        SwitchTab,
        CloseTab,
        DisplayProperties,
        ClearProperties,
        HelpKeyPressed,
        ActivateSelection,
        ClearErrorHighlight,
        /// <summary>
        /// Members from here through ShowSavePrompt ask the view to open a dialog or prompt rather
        /// than change state.
        /// </summary>
        ShowOpenFileDialog,
        ShowSaveFileDialog,
        ShowExportFileDialog,
        ShowImportSSFileDialog,
        ShowSavePrompt,
        ShowVersionControlWindow,
        ProjectNameUpdate,
        ShutdownApplication,
        PresetHighlightsOnSaveOrLoad,
        PresetHighlightsOnDelete,
        USBConnectionChange,
        ShowImportPresetDialog,
        ShowExportPresetDialog,
        CopyCaptureToSeqWnd,
        ShowAppSettingsWindow,
        ShowAddinsBrowserWindow,
        ShowDownloadableAddinWindow,
        CheckSoftwareUpdatesWindow,
        LoadAvailablePlugIns,
        ReloadAvailablePlugIns,
        LaunchAlgorithmDesigner,
        /// <summary>
        /// Lock and unlock, expand and collapse, and show and hide progress bar come as paired
        /// opposite members.
        /// </summary>
        ProjectWindowNodeLock,
        ProjectWindowNodeUnlock,
        LayoutVisibilityChangedEvent,
        ABTesting,
        AddMenuItems,
        RemoveMenuItems,
        CopyCaptureToRTV,
        StreamAudio,
        ActivateDesignLayout,
        ActivateTuneLayout,
        ResetLayout,
        SaveLayout,
        LoadLayout,
        ExpandTreeToolbarView,
        CollapseTreeToolbarView,
        DoubleClick,
        DoubleClickConfigure,
        CloseProject,
        ShowProgressBar,
        HideProgressBar,
        ItemClicked,
        BuildComplete,
        FrequencyResponse,
        SearchShape

    }
}
