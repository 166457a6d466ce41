using Cirrious.MvvmCross.ViewModels;
using System;
using System.Linq;

namespace ActiveResponse.VM
{
    public class AboutViewModel : MvxViewModel
    {
        private string _AppName = "ActiveResponse App";
        /// <summary>
        /// Has no initializer and nothing in this class assigns it, so AppVersion reads null until
        /// a caller sets the property.
        /// </summary>
        private string _AppVersion;
        private string _CompanyAddressLine1 = "100 Example Ave,";
        private string _CompanyAddressLine2 = "Sampletown, ST 00000";
        private string _GenCopyRightTxt;
        private string _SYTAREXCopyRightTxt;

        /// <summary>
        /// Assigning through the properties rather than the fields raises change notifications
        /// while the object is still being constructed. Both texts come from the two private
        /// getters at the end of the class.
        /// </summary>
        public AboutViewModel()
        {
            this.GenCopyRightTxt = GetGenCopyRightTxt();
            this.SYTAREXCopyRightTxt = GetSytarexCopyRightTxt();
        }

        public string AppName
        {
            get
            {
                return this._AppName;
            }
            set
            {
                this._AppName = value;
                RaisePropertyChanged(() => this.AppName);
            }
        }

        public string AppVersion
        {
            get
            {
                return this._AppVersion;
            }
            set
            {

                this._AppVersion = value;
                RaisePropertyChanged(() => this.AppVersion);
            }
        }

        public string CompanyAddressLine1
        {
            get
            {
                return this._CompanyAddressLine1;
            }
            set
            {
                this._CompanyAddressLine1 = value;
                RaisePropertyChanged(() => this.CompanyAddressLine1);
            }
        }

        public string CompanyAddressLine2
        {
            get
            {

                return this._CompanyAddressLine2;
            }
            set
            {

                this._CompanyAddressLine2 = value;
                RaisePropertyChanged(() => this.CompanyAddressLine2);
            }
        }

        public string GenCopyRightTxt
        {
            get
            {
                return this._GenCopyRightTxt;
            }
            set
            {
                this._GenCopyRightTxt = value;
                RaisePropertyChanged(() => this.GenCopyRightTxt);
            }
        }

        public string SYTAREXCopyRightTxt{
        get
            {

                return this._SYTAREXCopyRightTxt;
            }
            set
            {
                this._SYTAREXCopyRightTxt = value;
                RaisePropertyChanged(() => this.SYTAREXCopyRightTxt);
            }
        }

        /// <summary>
        /// Each read builds a new MvxCommand around DoBack, so a view that fetches the property
        /// twice gets two distinct command objects that do the same thing.
        /// </summary>
        public IMvxCommand cmdBackClicked
        {
            get
            {
                return new MvxCommand(DoBack);
            }
        }

        /// <summary>
        /// Navigation exceptions are caught and discarded here, so a failed ShowViewModel leaves
        /// the user on the about screen with no message.
        /// </summary>
        public void DoBack()
        {
            try
            {
                this.ShowViewModel<SettingsViewModel>();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns a fixed literal that is read once, by the constructor, and kept in
        /// GenCopyRightTxt.
        /// </summary>
        private string GetGenCopyRightTxt() {
            return "Warning: This computer program is protected by copyright law and international treaties. Unauthorized reproduction or distribution of this program, or any portion of it,   may result in severe civil and criminal penalties, and will be prosecuted to the  maximum extent possible under the law.";
        }

        /// <summary>
        /// Like GetGenCopyRightTxt, this returns a constant notice that the constructor copies into
        /// SYTAREXCopyRightTxt; changing the wording means editing this literal.
        /// </summary>
        private string GetSytarexCopyRightTxt() {
            return "This software contains information which is proprietary to and copyrighted by or licensed to Northwind Standards Board, Inc.  The portions of information copyrighted by or licensed to the Northwind Standards Board, Inc., have been obtained and reproduced with permission. The acronym SYTAREX® and the SYTAREX logo are federally protected trademarks and service marks of SYTAREX. All other code titles are the trademarks and services marks of the Northwind Standards Board, Inc.  ALL RIGHTS RESERVED.  Without advance written permission from the Northwind Standards Board, Inc., no part of the Northwind Standards Board, Inc.’s copyrighted or licensed material may be reproduced, distributed or transmitted in any form of by any means, including, without limitation, electronic, optical or mechanical means (by way of example and not limitation, photocopying, printing, or recording by or in an information storage retrieval system).  For information on permission to copy the Northwind Standards Board, Inc. materials, please contact: Publications, 200 Sample Road, Sampleville, ST 00001.  Phone 1-555-010-0100.";
        }
                        
                            
    }
}
