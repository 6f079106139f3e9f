/*
 * Reports guest counts and account flags and raises events when the cloud service, the guest list
 * or contact information updates, or when matching starts or completes. Callers can also check a
 * guest by email, reset the guest list or read guest person ids.
 */
using System;
using System.Collections.Generic;

namespace TaldaTor.Shared.Interfaces
{
    public interface ITreeVaultSharingBaseService
    {
        int GuestCount { get; }

        bool HasGuestWithInvitationSent { get; }

        bool IsConnectWSVisible { get; }

        int InvitationAcceptedGuestCount { get; }

        event EventHandler DocumentCloudServiceUpdated;

        event EventHandler GuestCollectionChanged;

        event EventHandler UpdatingContactInformation;
        
        event EventHandler MatchStarted;
        
        event EventHandler MatchCompleted;

        bool IsGuestAccount { get; }

        bool HasLocalGuests { get; }

        bool ContainsGuest(string email);

        void ResetGuestsList(bool isSameOwner,bool isRelinkMode = false);

        IEnumerable<int> GetGuestPersonIDs();
    }
}
