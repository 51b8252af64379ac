namespace PridaVio.RennoTo {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getCurrentIndianTimeCompletedEventHandler(object sender, getCurrentIndianTimeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getOnlineDataTableCompletedEventHandler(object sender, getOnlineDataTableCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getOnlineDataSetCompletedEventHandler(object sender, getOnlineDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void updateOrderUploadTimeCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getUpdateFtpDetailsByProductCodeAndProductTypeCompletedEventHandler(object sender, getUpdateFtpDetailsByProductCodeAndProductTypeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getUpdateFtpDetailsByProductCodeCompletedEventHandler(object sender, getUpdateFtpDetailsByProductCodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getPendingOrderCloudCompletedEventHandler(object sender, getPendingOrderCloudCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getInstallationDetailCompletedEventHandler(object sender, getInstallationDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getAdminInstallationDetailByCompIdCompletedEventHandler(object sender, getAdminInstallationDetailByCompIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getLatestVersionCompletedEventHandler(object sender, getLatestVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getLatestVersionProductTypeWiseCompletedEventHandler(object sender, getLatestVersionProductTypeWiseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getCloudDataDetailsCompletedEventHandler(object sender, getCloudDataDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getCloudFtpDetailsForDownloadCompletedEventHandler(object sender, getCloudFtpDetailsForDownloadCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getFtpFolderDetailsCompletedEventHandler(object sender, getFtpFolderDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getCloudFtpDetailsCompletedEventHandler(object sender, getCloudFtpDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void updateOrderDownloadStatusCompletedEventHandler(object sender, updateOrderDownloadStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void IsUserNameAlreadyExistCompletedEventHandler(object sender, IsUserNameAlreadyExistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getAllPartyNameCompletedEventHandler(object sender, getAllPartyNameCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void UpdatePartyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getPartyDetailsByIdCompletedEventHandler(object sender, getPartyDetailsByIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getAllPartyDetailsCompletedEventHandler(object sender, getAllPartyDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void InsertPartyCompletedEventHandler(object sender, InsertPartyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void UpadetFolderNameInOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void IsUserNameOrPhoneAlreadyExistCompletedEventHandler(object sender, IsUserNameOrPhoneAlreadyExistCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void GetUserInfoCompletedEventHandler(object sender, GetUserInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void lastFileUploadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void UpdateRemarkOrderCancelByUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getLicenseKeyCompletedEventHandler(object sender, getLicenseKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getInhouseFtpDetailsCompletedEventHandler(object sender, getInhouseFtpDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getSmsDetailsByCompIdCompletedEventHandler(object sender, getSmsDetailsByCompIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getAMCDetailsByCompIdCompletedEventHandler(object sender, getAMCDetailsByCompIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void insertOrderCompletedEventHandler(object sender, insertOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getOrderDetailsFromOnlineCompletedEventHandler(object sender, getOrderDetailsFromOnlineCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getAllOrderDetailsFromOnlineCompletedEventHandler(object sender, getAllOrderDetailsFromOnlineCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void updateDeletedOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getCompanyDetailByCompIdCompletedEventHandler(object sender, getCompanyDetailByCompIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getCompanyLogoImageCompletedEventHandler(object sender, getCompanyLogoImageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getCompressionValueServerTypeCompletedEventHandler(object sender, getCompressionValueServerTypeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void insertUpdateRecordOnlineCompletedEventHandler(object sender, insertUpdateRecordOnlineCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getOneRecordOnlineCompletedEventHandler(object sender, getOneRecordOnlineCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void ValidateUserCompletedEventHandler(object sender, ValidateUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void testCompletedEventHandler(object sender, testCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void updateCloudUploadByCompletedEventHandler(object sender, updateCloudUploadByCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getOfferDetailsCompletedEventHandler(object sender, getOfferDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void getOfferDetailsByIdCompletedEventHandler(object sender, getOfferDetailsByIdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void deleteOfferCompletedEventHandler(object sender, deleteOfferCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void insertOfferCompletedEventHandler(object sender, insertOfferCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void updateOfferCompletedEventHandler(object sender, updateOfferCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void saveProductPriceListCompletedEventHandler(object sender, saveProductPriceListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void deleteProductPriceListCompletedEventHandler(object sender, deleteProductPriceListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void saveMasterListTableDataCompletedEventHandler(object sender, saveMasterListTableDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void deleteMastersDataCompletedEventHandler(object sender, deleteMastersDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void saveCoverImageMasterCompletedEventHandler(object sender, saveCoverImageMasterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void deleteCoverImageMasterCompletedEventHandler(object sender, deleteCoverImageMasterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void saveMasterTableDataCompletedEventHandler(object sender, saveMasterTableDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void updateLabSupportNoCompletedEventHandler(object sender, updateLabSupportNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void updateLabUploaderVersionCompletedEventHandler(object sender, updateLabUploaderVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void changePwdforAdminInstallationCompletedEventHandler(object sender, changePwdforAdminInstallationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.36010")]
    public delegate void updatePasswordCompletedEventHandler(object sender, updatePasswordCompletedEventArgs e);
}
