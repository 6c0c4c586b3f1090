/*
 * Registers, through Replace on the batch, a factory that builds the Essentials-backed location
 * service at medium accuracy.
 */
using System;
using Microsoft.Maui.Devices.Sensors;

namespace SolmeTix {
    public sealed class MauiLocationModule : Module {
        public override void RegisterServices(ICompositionBatch batch) {
            batch.Replace<ILocationService>(() => new MAUI.Services.EssentialsLocationService(GeolocationAccuracy.Medium));

        }
    }
}
