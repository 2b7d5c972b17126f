<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" CodeFile="AddHotfixPatches.aspx.cs" Inherits="AddHotfixPatches" %>
