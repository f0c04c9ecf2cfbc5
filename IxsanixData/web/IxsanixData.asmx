<%@ WebService Language="C#" Class="IxsanixData" %>
