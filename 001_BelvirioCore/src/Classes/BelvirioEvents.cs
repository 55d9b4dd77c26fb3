/*
 * Provides one shared hub through which the host application plugs its own logic into core flows
 * such as authorisation, payment, promo codes, shipping, registration, URL aliases and editor
 * configuration. Each public event has an internal On method that the core calls; when nothing is
 * subscribed the method returns a default so the flow carries on: access allowed, promo codes
 * valid, aliases not handled, a fixed shipping value, and the editor config unchanged.
 * Asset-selection handlers are kept apart in a concurrent dictionary, one handler per lower-cased
 * tree type.
 */
using System;
using System.Web.UI;
using _BelvirioCore.CmsDataServiceWcf;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace _BelvirioCore.Classes
{
    public class CmsAssetSelectEventArgs : EventArgs
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string TreeType { get; set; }
        public string NodeType { get; set; }

    }

    public class UrlAliasEventArgs : EventArgs
    {
        public string UrlAlias { get; set; }
    }

    public class UserRegisterEventArgs : EventArgs
    {
        public belvirio_Users_SelectByIdResult RegisteredUser { get; set; }
    }

    public class CkEditorConfigEventArgs : EventArgs
    {
        public string ConfigJson { get; set; }
        public List<string[]> AllowedWidgets { get; set; }
        public Dictionary<string, string[]> Toolbars { get; set; }
    }

    public class BelvirioEvents
    {
        /// <summary>
        /// Keys are lower-cased tree types, so "Image" and "image" share one handler slot.
        /// </summary>
        private readonly ConcurrentDictionary<string, CmsAssetSelectHandler>
            _cmsAssetSelectEvents = new ConcurrentDictionary<string, CmsAssetSelectHandler>();

        /// <summary>
        /// Private so that the only instance is the one Instance creates.
        /// </summary>
        private BelvirioEvents()
        {
        }

        public static BelvirioEvents Instance
        {
            get {
                // Created on first access and kept in TempStaticMembers._instance, so every caller
                // shares the same subscribers.
                if (TempStaticMembers._instance == null) TempStaticMembers._instance = new BelvirioEvents();
                return TempStaticMembers._instance; }
        }

        public event BelvirioItemAuthorisedEventHandler BelvirioItemAuthorisedEvent;
        internal bool OnBelvirioItemAuthorisedEvent(BelvirioItemAuthorisedEventArgs e)
        {
            if (BelvirioItemAuthorisedEvent != null)
            {
                // With several subscribers a delegate with a return value yields only the last
                // handler's result, so the last one subscribed decides access.
                return BelvirioItemAuthorisedEvent(e);
            }
            // With no subscriber every item is treated as authorised.
            return true;
        }

        public event PaymentEventHandler PaymemtEvent;
        internal void OnPaymemtEvent(object sender, PaymentEventArgs e)
        {
            if (PaymemtEvent != null)
            {
                PaymemtEvent(sender, e);
            }
        }
        public event SystemPromoCodeEventHandler SystemPromoCodeEvent;
        internal PromoCodeEventObject OnSystemPromoCodeEvent(SystemPromoCodeEventArgs e)
        {
            if (SystemPromoCodeEvent != null)
            {
                return SystemPromoCodeEvent(e);
            }
            // With no subscriber every system promo code counts as valid and Error stays null.
            return new PromoCodeEventObject { IsValid = true };
        }
        public event PromoCodeEventHandler PromoCodeEvent;
        internal PromoCodeEventObject OnPromoCodeEvent(PromoCodeEventArgs e)
        {
            if (PromoCodeEvent != null)
            {
                return PromoCodeEvent(e);
            }
            // Same default as the system promo code event: valid, with no error text.
            return new PromoCodeEventObject { IsValid = true };
        }
        public event CalculateShippingEventHandler CalculateShippingEvent;
        internal double OnCalculateShippingEvent(object sender, CalculateShippingEventArgs e)
        {
            if (CalculateShippingEvent != null)
            {
                // As with the other returning events, only the last subscriber's cost is returned.
                return CalculateShippingEvent(sender, e);
            }
            // With no subscriber this fixed value is returned in place of a calculated cost.
            return -0.000001;
        }

        public event System.EventHandler BelvirioBeginRequest;
        internal void OnBelvirioBeginRequest(object sender, System.EventArgs e)
        {
            if (BelvirioBeginRequest != null)
            {
                BelvirioBeginRequest(sender, e);
            }
        }

        public event UserRegisterEventHandler UserRegisterEvent;

        internal void OnUserRegisterEvent(object sender, UserRegisterEventArgs e)
        {
            if (UserRegisterEvent != null)
            {
                UserRegisterEvent(sender, e);
            }
        }

        internal void AddCmsAssetSelectHandler(string imageType, CmsAssetSelectHandler handler)
        {
            // Any existing handler for the type is removed first, so the new one replaces it
            // instead of TryAdd failing on the duplicate key.
            if (_cmsAssetSelectEvents.ContainsKey(imageType.ToLower()))
            {
                CmsAssetSelectHandler handlerToRemove;
                _cmsAssetSelectEvents.TryRemove(imageType.ToLower(), out handlerToRemove);
            }

            _cmsAssetSelectEvents.TryAdd(imageType.ToLower(), handler);
        }

        internal void RemoveCmsAssetSelectHandler(string imageType)
        {
            CmsAssetSelectHandler handlerToRemove;
            _cmsAssetSelectEvents.TryRemove(imageType.ToLower(), out handlerToRemove);
        }

        internal void OnCmsAssetSelect(object sender, CmsAssetSelectEventArgs e)
        {
            // Only tree types with a registered handler are dispatched; others are ignored.
            // TreeType must not be null, since it is lower-cased here.
            if (_cmsAssetSelectEvents.ContainsKey(e.TreeType.ToLower()))
            {
                var handler = _cmsAssetSelectEvents[e.TreeType.ToLower()];
                handler.Invoke(sender, e);
            };
        }

        public event CustomUrlAliasEventHandler CustomUrlAliasEvent;
        /// <summary>
        /// Is triggered by a request, that will check if the alias url is found
        /// in the host. Allows custom action on aliases not matching a real page.
        /// </summary>
        /// <param name="sender">The module request invocator</param>
        /// <param name="e">the event of the alias url</param>
        /// <returns>true is redirecting to a correct url</returns>
        internal bool OnCustomUrlAliasEvent(object sender, UrlAliasEventArgs e)
        {
            if (CustomUrlAliasEvent != null)
            {
                // The last subscriber's return value decides whether the alias counts as handled.
                return CustomUrlAliasEvent(sender, e);
            }
            // With no subscriber unknown aliases are reported as not handled.
            return false;
        }

        public event EventHandler<CkEditorConfigEventArgs> CkeConfigBegin;
        internal string OnCkeConfigBegin(Handlers.CkeConfig ckeConfig, CkEditorConfigEventArgs ckEditorConfigEventArgs)
        {
            if (CkeConfigBegin != null)
            {
                CkeConfigBegin(ckeConfig, ckEditorConfigEventArgs);
            }
            // Handlers change ConfigJson on the shared args object, so the returned string is
            // whatever they left there, or the incoming value when no one subscribes.
            return ckEditorConfigEventArgs.ConfigJson;
        }

        public event EventHandler<CkEditorConfigEventArgs> CkeConfigEnd;
        internal string OnCkeConfigEnd(Handlers.CkeConfig ckeConfig, CkEditorConfigEventArgs ckEditorConfigEventArgs)
        {
            if (CkeConfigEnd != null)
            {
                CkeConfigEnd(ckeConfig, ckEditorConfigEventArgs);
            }
            // Runs the same way as the begin hook, letting handlers make final changes to
            // ConfigJson.
            return ckEditorConfigEventArgs.ConfigJson;
        }

    }
}
