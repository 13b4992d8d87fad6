/*
 * Response format versions, with the default value being V0.
 */
using System;
using ElteVan.Domain;

namespace ElteVan.Domain.DTO.Core.Response
{
  public enum Version
  {
    V0,
    V1,
    V2
  }
}
