<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebExample.SettingsPage" %>
