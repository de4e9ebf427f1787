<%@ Application Inherits="RestServiceWithCORS.Global" %>
