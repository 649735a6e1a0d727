<%@ Page Language="C#" AutoEventWireup="false" Inherits="Minonex.CP.ispadmin.appliance.addondetails" %>
