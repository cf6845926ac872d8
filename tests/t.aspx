<%@ Page Language="C#" %>
<% DateTime t = new DateTime(2026, 12, 13, 15, 4, 5); %>
<%= Session.SessionID %> <%= Session.Timeout %> <%= t.ToString("d") %> <%= t.ToString("D") %>
<% if (Request["end"] != null) Session.Abandon(); %>
