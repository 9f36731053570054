// Stand-in for the jQuery lightBox plugin 0.5: $(selector).lightBox() makes each matched link,
// when clicked, open an overlay that shows the image at its href with its title under it; a click
// on the overlay closes it.
(function ($) {
    $.fn.lightBox = function () {
        return this.click(function () {
            $('<div id="lightbox-overlay"><img><p></p></div>')
                .find('img').attr('src', this.href).end()
                .find('p').text(this.title).end()
                .click(function () { $(this).remove(); })
                .appendTo('body');
            return false;
        });
    };
})(jQuery);
