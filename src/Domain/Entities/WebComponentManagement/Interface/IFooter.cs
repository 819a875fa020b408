/*
 * Describes a page footer component that links optional address, contact, phone number and social
 * media records and a footer-linking Guid to a description, layout limits and HTML split into CSS,
 * JSON, data and code strings. It shares its layout and markup fields with IEcommerce and adds the
 * contact links and a SpeedUnit string.
 */
using System;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebComponentManagement.Interface;

public interface IFooter : IMainSubCategoryBaseEntityBase, INavigationAccessPath
{
    #region Properties

    public Int64? SubcategoryTypeId { get; set; }

    public Guid? AddressId { get; set; }

    public Guid? ContactId { get; set; }

    public Guid? PhoneNumberId { get; set; }

    public Guid? SocialMediaId { get; set; }

    public Guid? FooterLinkingId { get; set; }

    public String? Description { get; set; }

    public Int32? DescriptionLingoKey { get; set; }

    public Boolean? IsMain { get; set; }

    public String? SpeedUnit { get; set; }

    public Int32? MinWidthInPercent { get; set; }

    public Int32? MaxHightInPixel { get; set; }

    /// <summary>
    /// ViewportSize is a free-form string, while ViewportMinSize and ViewportMaxSize are integers,
    /// and nothing here checks that the minimum stays below the maximum.
    /// </summary>
    public String? ViewportSize { get; set; }
    
    public Int32? ViewportMinSize { get; set; }

    public Int32? ViewportMaxSize { get; set; }

    public String? HtmlCSS { get; set; }

    public String? HtmlJson { get; set; }

    public String? HtmlData { get; set; }

    public String? HtmlCode { get; set; }

    public String? ImagePath { get; set; }

    public String? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    #endregion Properties
}
