/*
 * Queues Transmission records; the added Enqueue overload builds one from its arguments, keeping
 * only the location's Reference, so a null location throws before anything is queued.
 */
using CommonExtensions;
using LorraVan.Support.Extensions;
using System;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
  public class TransmissionQueue : Queue<Transmission>
  {
    public void Enqueue(SDLib.TransmissionType aType, object aObject, LorraVan.Business.UserLogon aUserLogon, LorraVan.SDLib.Location aLocation)
    {
      Transmission vTransmission = new Transmission();
      vTransmission.Type = aType;
      vTransmission.Object = aObject;
      vTransmission.UserLogon = aUserLogon;
      vTransmission.LocationReference = aLocation.Reference;
      base.Enqueue(vTransmission);
    }
  }
}
