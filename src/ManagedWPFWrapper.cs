/*
 * Declares delegate types whose parameters and results are raw pointers or plain integers, so a
 * method bound to one passes unmanaged addresses as they are, with no marshalling or copying. The
 * file has no logic, and none of these signatures uses the WPF namespaces it imports.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xaml;
using System.Windows.Annotations;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;

namespace csMSWPFPrintWrapper
{
    internal unsafe delegate void d_CaptureChangedEvent(void* pElementName, void* pPropName, void* pHook);

    internal unsafe delegate void d_FreeSource();

    /// <summary>
    /// The result is a bare address that carries no type or length, so the caller must already know
    /// how to read it.
    /// </summary>
    internal unsafe delegate void* d_GetCurrentSource();

    internal unsafe delegate void d_GetEventTypeAsString(void* pElementName, void* pPropName, void* pValue);

    internal unsafe delegate void d_GetEvents(void* pVariant, void* pElementName);

    internal unsafe delegate void d_GetLastErrorText(void* pErrorText);

    internal unsafe delegate void d_GetProperties(void* pVariant, void* pElementName);

    internal unsafe delegate void d_GetProperty(void* pElementName, void* pPropName, void* pPropValue);

    internal unsafe delegate void d_GetPropertyAsString(void* pElementName, void* pPropName, void* pPropValue);

    internal unsafe delegate void d_GetSubElements(void* pVariant, void* pElementName);

    internal unsafe delegate void d_GetTransformations(void* pVariant, void* pElementName);

    internal unsafe delegate void d_HookMouseMessages(void* pHook);

    internal unsafe delegate void d_HookToEvent(void* pElementName, void* pEventName, void* pHook);

    internal unsafe delegate void d_ReferencePath(void* pPath, void* pGlobalPath);

    internal unsafe delegate void d_SetBackColor(void* pColor);

    /// <summary>
    /// Unlike the void getters, this one and d_SetTransformProperty report an Int32 result to their
    /// caller.
    /// </summary>
    internal unsafe delegate Int32 d_SetProperty(void* pElementName, void* pPropName, void* pPropValue);

    internal unsafe delegate Int32 d_SetTransformProperty(void* pElementName, void* pPropName, void* pPropValue);

    /// <summary>
    /// Visibility is passed as an Int32 rather than a Boolean.
    /// </summary>
    internal unsafe delegate void d_SetVisibility(void* pElementName, Int32 nVisible);

    /// <summary>
    /// Each Boolean* points at a one-byte .NET bool, which the bound method can write through
    /// directly.
    /// </summary>
    internal unsafe delegate void* d_ShowXaml(void* phWnd, Int32 nleft, Int32 nRight, Int32 nHeight, Int32 nWidth, void* pXamlFileName, void* pColor, Boolean* pbSichtbarWPF, Boolean* pbWPFFirstEventContentRendered);

}//namespace
